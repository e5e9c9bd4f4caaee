/*
 * Serializable enumeration naming the axes X, Y and Z as 0, 1 and 2.
 */
using System;
using UnityEngine;

[Serializable]
public enum ConstraintAxis : int
{
    X = 0,
	Y = 1,
	Z = 2,
}
