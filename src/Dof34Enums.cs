/*
 * Three serializable depth-of-field enumerations whose explicit values skip numbers, and none of
 * them has a member equal to zero.
 */
using System;
using UnityEngine;

[Serializable]
public enum DofResolution : int
{
    High = 2,
	Medium = 3,
	Low = 4,
}

[Serializable]
public enum DofBlurriness : int
{
    Low = 1,
	High = 2,
	VeryHigh = 4,
}

[Serializable]
public enum Dof34QualitySetting : int
{
    OnlyBackground = 1,
	BackgroundAndForeground = 2,
}
