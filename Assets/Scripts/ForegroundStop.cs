using UnityEngine;

/// <summary>
/// Mirrors the stop flag onto the Animator each frame, so toggling stop takes effect next Update.
/// </summary>
public class ForegroundStop : MonoBehaviour {
	public bool stop; //동작 시킬지의 여부.
	public Animator animator; //Foreground는 inspector에서 연결.

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Disabling the Animator freezes the pose in place; re-enabling resumes playback.
		if (stop) {
			animator.enabled = false;
		} else {
			animator.enabled = true;
		}
	}
}
