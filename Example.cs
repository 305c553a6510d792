// The start: a host that does Unity's part. It builds one scene from the scripts and plays a frame
// for each line of standard input: SECONDS [touch X Y DX DY]... [press KEY] [release KEY]
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Example
{
	/// <summary>
	/// Set by Scene: fps is the text on the camera object and button is the one bTMExample drives.
	/// Play reports both on every line.
	/// </summary>
	public static GUIText fps, button;

	public static void Scene (bool plain)
	{
		GameObject main = new GameObject();
		Camera.main = main.AddComponent<Camera>();
		fps = main.AddComponent<GUIText>();
		main.AddComponent<Distance>();
		main.AddComponent<FPSMeter>();
		new GameObject().AddComponent<FPSMeter>();
		new GameObject().AddComponent<bTouchFree>();
		GameObject touchArea = new GameObject();
		bTMExample example = touchArea.AddComponent<bTMExample>();
		example.key = "Fire";
		example.text = button = touchArea.AddComponent<GUIText>();
		button.text = "Touch Me";
		GameObject player = new GameObject();
		player.AddComponent<FPTouchController>();
		// Any command-line argument picks the plain adapter. With it, the tests expect Fire to
		// stay false even while the key is pressed.
		if (plain) player.AddComponent<vp_Input_FPTouchController>();
		else player.AddComponent<vp_Input_FPTouchController_bTouchManagerFree>();
		// This first frame runs each enabled script's Start and then its Update once, before any
		// input line is read.
		GameObject.Frame();
	}

	public static string Play (string line)
	{
		// words[0] is the frame's length in seconds. The loop reads the rest as touch, press and
		// release groups.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		List<Touch> touches = new List<Touch>();
		for (int i = 1; i < words.Length; i++)
		{
			if (words[i] == "touch")
			{
				Touch touch = new Touch();
				touch.position = new Vector2(Number(words[i + 1]), Number(words[i + 2]));
				touch.deltaPosition = new Vector2(Number(words[i + 3]), Number(words[i + 4]));
				touches.Add(touch);
				// Skips the four numbers just read. A touch with fewer than four numbers after it
				// runs past the end of the array and throws.
				i += 4;
			}
			else if (words[i] == "press") bTouchFree.SetTouch(words[++i]);
			else if (words[i] == "release") bTouchFree.SetTouchUp(words[++i]);
		}
		// Touches are replaced on each line, so a touch that is not repeated on the next line is
		// gone. Press and release are applied above, before the frame, so this frame's Updates see
		// them.
		Input.touches = touches.ToArray();
		Time.deltaTime = Number(words[0]);
		GameObject.Frame();
		string axes = "";
		foreach (string axis in new string[] { "Vertical", "Horizontal", "Mouse X", "Mouse Y" })
			axes += axis + " " + vp_Input.GetAxisRaw(axis).ToString(CultureInfo.InvariantCulture) + " ";
		return "fps " + fps.text + " | " + button.text + " | " + axes + "| Fire " + vp_Input.GetButton("Fire") + " up " + vp_Input.GetButtonUp("Fire");
	}

	static float Number (string word)
	{
		// The invariant culture makes "0.1" parse the same in any locale. A word that is not a
		// number throws FormatException.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	public static void Main (string[] args)
	{
		Scene(args.Length > 0);
		Console.WriteLine("layer 15 culled at " + Camera.main.layerCullDistances[15] + ", spherical " + Camera.main.layerCullSpherical);
		string line;
		while ((line = Console.ReadLine()) != null) Console.WriteLine(Play(line));
	}
}
