using UnityEngine;

public class bTMExample : MonoBehaviour {

	// The key of the button
	public string key;
	// The text when press the object
	public GUIText text;

	void Update () {

		// If the object it's pressed
		if (bTouchFree.GetTouch(key))
			text.text = "Pressing";
		// If you have release the object
		if (bTouchFree.GetTouchUp(key))
			text.text = "Touch Me";

	}
}
