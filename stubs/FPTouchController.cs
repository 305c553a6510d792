// A small replacement for the FPTouchController touch-control asset, written from its callers:
// a finger on the left half of the screen is the joystick, one on the right half turns the view.
using System;
using UnityEngine;

public class FPTouchController : MonoBehaviour
{
	public static Vector2 JoystickValue;
	public static Vector2 RotationValue;
	public Vector2 padCentre = new Vector2(100F, 100F);
	public float padRadius = 100F;
	public float sensitivity = 0.1F;

	void Update ()
	{
		JoystickValue = RotationValue = new Vector2(0F, 0F);
		foreach (Touch touch in Input.touches)
		{
			if (touch.position.x < Screen.width / 2)
			{
				float x = (touch.position.x - padCentre.x) / padRadius;
				float y = (touch.position.y - padCentre.y) / padRadius;
				// Held within length 1
				float length = Math.Max(1F, (float)Math.Sqrt(x * x + y * y));
				JoystickValue = new Vector2(x / length, y / length);
			}
			else RotationValue = new Vector2(touch.deltaPosition.x * sensitivity, touch.deltaPosition.y * sensitivity);
		}
	}
}
