/*
 * Sums horizontal drag into an angle kept within plus or minus maximumAngle.
 */
using System;
using UnityEngine;

public class SteeringWheelController : MonoBehaviour {
	public float maximumAngle = 90;
	float angle;

	public float GetAngle() {
		return angle;
	}

	public void OnDrag(Vector2 delta) {
		angle = Math.Clamp(angle + delta.x, -maximumAngle, maximumAngle);
	}
}
