/*
 * Shows the frame rate on the attached GUIText: every frequency seconds the coroutine divides
 * frames rendered by real time elapsed and rounds, so 30 frames in 0.5 s shows "60 fps".
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(GUIText))]
public class FPSCounter : MonoBehaviour
{
    public int FramesPerSec { get; protected set; }

    public float frequency = 0.5f;



    void Start() {
        StartCoroutine(FPS());
    }

    void OnGUI() {
    }
	
	IEnumerator FPS() {
		// Infinite loop executed every "frequency" seconds.
		while(true) {
			int lastFrameCount = Time.frameCount;
			float lastTime = Time.realtimeSinceStartup;
			
			yield return new WaitForSeconds(frequency);
			
			float timeSpan = Time.realtimeSinceStartup - lastTime;
			int frameCount = Time.frameCount - lastFrameCount;
			
			FramesPerSec = Mathf.RoundToInt(frameCount/timeSpan);
			guiText.text = FramesPerSec.ToString() + " fps";
 		}
	}
}
