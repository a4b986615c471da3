/*
 * Declares a three-value axis enum and an enum of touch, movement and camera control states.
 */
using UnityEngine;
using System;

[System.Serializable]
public enum ConstraintAxis {
X = 0,
Y,
Z
}

[System.Serializable]
public enum ControlState {
WaitingForFirstTouch,
WaitingForSecondTouch,
MovingCharacter,
WaitingForMovement,
ZoomingCamera,
RotatingCamera,
WaitingForNoFingers
}
