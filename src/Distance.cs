using UnityEngine;

public class Distance : MonoBehaviour {
	public float hyjer = 2.0F;
	public virtual void Start () {
		float[] tab = new float[32];
		// Only layer 15 is culled early; zeros keep the far plane.
		tab[15] = hyjer;
		Camera.main.layerCullSpherical = true;
		this.camera.layerCullDistances = tab;
	}

	public virtual void Main () {
	}
}
