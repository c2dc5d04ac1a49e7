/*
 * Jitters the rotation while the shared static shakeInt is positive, decaying it by decrease per
 * second, and restores the pose saved in Start when it goes negative or time is paused.
 */
using UnityEngine;

public class Shake : MonoBehaviour 
{
	public static float shakeInt = 0;
	public float decrease = 5.0f;
	public float magnitude = 0.5f;
	private Quaternion originalRot;
	private Vector3 originalPos;
	private Quaternion changeRot;
	
	// Use this for initialization
	void Start () 
	{
		originalPos = transform.position;
		originalRot = transform.rotation;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(shakeInt < 0 || Time.timeScale == 0)
		{
			shakeInt = 0; 
			transform.rotation = originalRot;
			transform.position = originalPos;	
		}
		
		if(shakeInt != 0)
		{
			// With decrease 5 and a 0.02 s frame, 0.05 drops to -0.05, so there is no jitter now
			// and the next frame restores the pose.
			shakeInt -= 1 * decrease * Time.deltaTime;
		}
		
		if(shakeInt > 0)
		{
			changeRot = transform.rotation;
			changeRot.x += Random.Range(-magnitude*(shakeInt/2), magnitude*(shakeInt/2));
			changeRot.y += Random.Range(-magnitude*(shakeInt/2), magnitude*(shakeInt/2));
			transform.rotation = changeRot;	
		}	
	}
}
