/*
 * Sways the object within ±1 degree about z, resetting to its start rotation each frame so offsets
 * never accumulate.
 */
using UnityEngine;

public class StromSkript : MonoBehaviour 
{
	private Quaternion zalrot;
	public float cosTime;

	void Start () 
	{
		zalrot = transform.rotation;
	}
	
	void Update () 
	{
		cosTime += Time.deltaTime;
		transform.rotation=zalrot;
		
		transform.Rotate(0, 0, Mathf.Cos(2*cosTime ) *1);
	}
}
