using UnityEngine;

/// <summary>
/// Opens the studio page when clicked.
/// </summary>
public class BannerClick : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		Application.OpenURL("http://www.gamestudio.example");
	}
}
