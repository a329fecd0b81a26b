// Stand-in for the Flurry analytics plug-in: each call writes a "flurry:" line to the engine's log;
// nothing is sent anywhere.
using UnityEngine;

public class FlurryAgent
{
	static readonly FlurryAgent instance = new FlurryAgent();

	public static FlurryAgent Instance
	{
		get { return instance; }
	}

	public void onStartSession(string apiKey)
	{
		Engine.Write("flurry: start session");
	}

	public void logEvent(string eventName)
	{
		Engine.Write("flurry: event " + eventName);
	}

	public void onEndSession()
	{
		Engine.Write("flurry: end session");
	}
}
