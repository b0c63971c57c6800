using System;

public static class Extensions
{
	/// <summary>
	/// True when value equals one of values
	/// </summary>
	public static bool IsOneOf<T>(this T value, params T[] values)
	{
		return Array.IndexOf(values, value) >= 0;
	}
}
