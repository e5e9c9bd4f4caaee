/*
 * Serializable enumeration of anti-aliasing modes, each pinned to a fixed integer value.
 */
using System;
using UnityEngine;

[Serializable]
public enum AAMode : int
{
    FXAA2 = 0,
	FXAA3Console = 1,
	FXAA1PresetA = 2,
	FXAA1PresetB = 3,
	NFAA = 4,
	SSAA = 5,
	DLAA = 6,
}
