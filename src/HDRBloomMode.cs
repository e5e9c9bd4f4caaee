/*
 * Serializable enumeration of the HDR bloom setting: Auto, On or Off.
 */
using System;
using UnityEngine;

[Serializable]
public enum HDRBloomMode : int
{
    Auto = 0,
	On = 1,
	Off = 2,
}
