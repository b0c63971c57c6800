/*
 * Serializable record pairing a store SKU with its Unity Purchasing product type.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using System;
using Random = UnityEngine.Random;
using CodeStage.AntiCheat.ObscuredTypes;

[System.Serializable]
public class IAPItem
{
	public string SKU;
	public ProductType productType;
}
