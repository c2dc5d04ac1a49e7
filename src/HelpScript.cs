/*
 * One panel of a help chain. Update shows the panel whose help_number equals Main.Helpik. Clicking
 * panel 1 or 2 hides it and sets Helpik to the next number; panel 3 sets it to 0.
 */
using UnityEngine;

public class HelpScript : MonoBehaviour {
	private AudioSource audioButton;
	public int help_number;

	// Use this for initialization
	void Start () {
		audioButton = GetComponents<AudioSource>()[0];
		renderer.enabled = false;
		collider.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Main.Helpik == help_number){
		renderer.enabled = true;
		collider.enabled = true;
		}
	}

	public void OnMouseDown()
	{
		if(help_number == 1)
		{
		renderer.enabled = false;
		collider.enabled = false;
		Main.Helpik = 2;
		}
		if(help_number == 2)
		{
		renderer.enabled = false;
		collider.enabled = false;
		Main.Helpik = 3;
		}
		if(help_number == 3)
		{
		renderer.enabled = false;
		collider.enabled = false;
		Main.Helpik = 0;
		}
		if(Main.SETTING_Sound == true){
			audioButton.Play();
		}
	}
}
