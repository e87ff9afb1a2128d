/*
 * Records whether a UI button is held, as last reported through OnPress.
 */
using UnityEngine;

public class Press : MonoBehaviour {
	public bool isPress;

	public void OnPress(bool isPressed) {
		isPress = isPressed;
	}
}
