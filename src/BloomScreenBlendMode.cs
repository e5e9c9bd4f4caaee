/*
 * Serializable enumeration of bloom blend modes: Screen is 0, Add is 1.
 */
using System;
using UnityEngine;

[Serializable]
public enum BloomScreenBlendMode : int
{
    Screen = 0,
	Add = 1,
}
