using UnityEngine;

public class RendererTrue : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Forces the renderer on at start regardless of how it was saved in the scene.
		renderer.enabled = true;
	}
	
}
