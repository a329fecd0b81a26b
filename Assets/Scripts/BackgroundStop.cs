using UnityEngine;

public class backgroundStop : MonoBehaviour {
	public bool stop;
	public Animator animator;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () 
	{
		// Writes enabled every frame, so this flag overrides any other code that toggles the
		// animator.
		if (stop) 
		{
			animator.enabled = false;
		}
		else 
		{
			animator.enabled = true;
		}
	}
}
