/*
 * Serializable enumeration of seven touch-control states, numbered 0 to 6 in declared order.
 */
using System;
using UnityEngine;

[Serializable]
public enum ControlState : int
{
    WaitingForFirstTouch = 0,
	WaitingForSecondTouch = 1,
	MovingCharacter = 2,
	WaitingForMovement = 3,
	ZoomingCamera = 4,
	RotatingCamera = 5,
	WaitingForNoFingers = 6,
}
