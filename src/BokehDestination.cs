/*
 * Serializable enumeration starting at 1; BackgroundAndForeground's 3 is Background's 1 plus
 * Foreground's 2.
 */
using System;
using UnityEngine;

[Serializable]
public enum BokehDestination : int
{
    Background = 1,
	Foreground = 2,
	BackgroundAndForeground = 3,
}
