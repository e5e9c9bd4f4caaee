/*
 * Serializable enumeration selecting Simple (0) or Advanced (1) color correction.
 */
using System;
using UnityEngine;

[Serializable]
public enum ColorCorrectionMode : int
{
    Simple = 0,
	Advanced = 1,
}
