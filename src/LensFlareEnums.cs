/*
 * Two serializable enumerations: a two-value tweak mode and a three-value lens-flare style.
 */
using System;
using UnityEngine;

[Serializable]
public enum TweakMode34 : int
{
    Basic = 0,
	Complex = 1,
}

[Serializable]
public enum LensflareStyle34 : int
{
    Ghosting = 0,
	Anamorphic = 1,
	Combined = 2,
}
