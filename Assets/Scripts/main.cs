using UnityEngine;

public class main : MonoBehaviour
{
	string FLURRY_API = "YOUR_FLURRY_API_KEY";
	
	// Use this for initialization
	void Start ()
	{
		FlurryAgent.Instance.onStartSession(FLURRY_API);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Logs one event per 300 frames, about every 5 seconds at 60 fps.
		if(Time.frameCount % 300 == 0)
		{
			FlurryAgent.Instance.logEvent("test update");
		}
	}
	
	void OnDestroy()
	{
		// Closes the analytics session opened in Start when this object goes away.
		FlurryAgent.Instance.onEndSession();
	}
}
