/*
 * Spins the object about its z axis at 800 degrees per second.
 */
using UnityEngine;

public class PernamentRotation : MonoBehaviour {

	void Update () 
	{
		transform.Rotate(0,0,800*Time.deltaTime);
	}
}
