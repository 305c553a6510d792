/*
 * Hides objects on layer 15 beyond cullDistance, measuring distance spherically from the camera.
 */
using UnityEngine;

public class Distance : MonoBehaviour {
	public float cullDistance = 2.0F;
	public virtual void Start () {
		float[] distances = new float[32];
		// Zero entries leave all other layers culled at the far clip plane.
		distances[15] = cullDistance;
		Camera.main.layerCullSpherical = true;
		this.camera.layerCullDistances = distances;
	}

	public virtual void Main () {
	}
}
