/*
 * Two serializable enumerations: sun-shaft resolution from Low to High, and the shaft blend mode.
 */
using System;
using UnityEngine;

[Serializable]
public enum SunShaftsResolution : int
{
    Low = 0,
	Normal = 1,
	High = 2,
}

[Serializable]
public enum ShaftsScreenBlendMode : int
{
    Screen = 0,
	Add = 1,
}
