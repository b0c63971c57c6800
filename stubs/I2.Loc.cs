// Working replacement for the I2 Localization plug-in: texts come from Resources/I2Languages.txt,
// one TERM=text line each; Localize puts its term's text into the Text on its GameObject.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace I2.Loc
{
	public static class ScriptLocalization
	{
		static readonly Dictionary<string, string> Terms = File.ReadLines(AppContext.BaseDirectory + "Resources/I2Languages.txt")
			.Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1]);

		public static string Get(string term) { return Terms.GetValueOrDefault(term); }
	}

	public class Localize : MonoBehaviour
	{
		public string Term
		{
			get;
			set { field = value; GetComponent<Text>().text = ScriptLocalization.Get(value); }
		}
	}
}
