/*
 * Shows the average frames per second in the attached GUIText and refreshes it every
 * updateInterval seconds, disabling itself if no GUIText exists.
 */
using UnityEngine;

public class FPSMeter : MonoBehaviour {
	public float updateInterval = 0.5F;
	private	float accum = 0F;
	private	int frames = 0;
	private	float timeleft = 0F;
	public virtual void Start () {
		if (!(this.guiText)) {
			print("FramesPerSecond needs a GUIText component!");
			this.enabled = false;
			return;
		}
		timeleft = updateInterval;
	}

	public virtual void Update () {
		timeleft = timeleft - Time.deltaTime;
		// Sums per-frame rates, so frames of 0.02 s at timeScale 1 each add 50 and the shown mean
		// is 50.00.
		accum = accum + (Time.timeScale / Time.deltaTime);
		frames = frames + 1;
		if (!(timeleft > 0)) {
			this.guiText.text = (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0F;
			frames = 0;
		}
	}

	public virtual void Main () {
	}
}
