/*
 * Shows a full-screen menu where the player picks a beginner, intermediate or advanced puzzle
 * scene, or goes back to the main screen. Start first normalizes the stored PlayerPrefs settings
 * through LaguageSetP, then plays a spoken prompt in the stored language if sound is on. OnGUI
 * opens one window each GUI pass, and FunctionMainWindow draws the buttons and localized captions,
 * sized from the screen. Language codes are 1 English, 2 Spanish and 3 French.
 */
using UnityEngine;

public class PuzzleScript : MonoBehaviour {

	public GUIStyle MainBackground;
	private float width;
	private float height;

	public GUIStyle stylee;
	public GUIStyle begginrImg;
	public GUIStyle intermeImg;
	public GUIStyle advanceImg;
	public GUIStyle backBtn;
	// Use this for initialization
	public virtual void Start () {

		// Scale factors against a 2048x1536 layout: on a 1024x768 screen both are 0.5, so the back
		// button is 100x100.
		width = Screen.width / 2048f;
		height = Screen.height / 1536f;

		stylee = new GUIStyle();
		// Must run before the sound check, because it turns an unset SoundValue (0) into 1111, so
		// sound is on at first launch.
		LaguageSetP();
		
		if(PlayerPrefs.GetInt("SoundValue")== 1111)
		{
			audio.mute = false;
			AudioClip aud = Resources.Load(("English/select_the_activity_en"))as AudioClip;
			// Overrides the clip loaded above; any language value other than 2 or 3 falls back to
			// English.
			if(PlayerPrefs.GetInt("LanguageValue")==3)
				aud = Resources.Load(("French/select_the_activity_fr"))as AudioClip;
			else if(PlayerPrefs.GetInt("LanguageValue")==2)
				aud = Resources.Load(("Spanish/select_the_activity_es"))as AudioClip;
			else
				aud = Resources.Load(("English/select_the_activity_en"))as AudioClip;
			
			
			// Resources.Load gives null for a missing clip, and then nothing plays.
			if(aud)
			{
				audio.clip = aud;
				audio.Play();
			}
		}
		else
			audio.mute = true;

		PlayerPrefs.SetInt("screennumberclick",2);
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void OnGUI()
	{
		Rect rect = new Rect(0,0,Screen.width,Screen.height);
		rect = GUI.Window(0, rect, FunctionMainWindow, string.Empty, MainBackground);

	}
	
	public virtual void FunctionMainWindow(int windowID)
	{
		if(GUI.Button(new Rect(0,0, 200*width,200*height),string.Empty,backBtn))
			Application.LoadLevel("MainScreen");
		
		
		// Each level button is one third of the width; its top sits at about 23% of the height,
		// and it is two thirds of the height tall (1024 px on a 1536 screen).
		if(GUI.Button(new Rect(0,Screen.height - Screen.height/1.3f,Screen.width/3,Screen.height/1.5f),string.Empty,begginrImg))
			Application.LoadLevel("BeginnerScreen");

		if(GUI.Button(new Rect(Screen.width/3,Screen.height - Screen.height/1.3f,Screen.width/3,Screen.height/1.5f),string.Empty,intermeImg))
			Application.LoadLevel("IntermediateScreen");

		if(GUI.Button(new Rect(Screen.width/1.5f,Screen.height - Screen.height/1.3f,Screen.width/3,Screen.height/1.5f),string.Empty,advanceImg))
			Application.LoadLevel("AdvancedScreen");
		
		
		
		stylee.normal.textColor= Color.black;
		stylee.alignment = TextAnchor.MiddleCenter;
		// Integer division: a 2048-wide screen gives size 85.
		stylee.fontSize = Screen.width/24;
		
		if(PlayerPrefs.GetInt("LanguageValue")== 3)
		{
			// Zero-size rects with MiddleCenter alignment center each caption on a point under its
			// button, at 1/6, 1/2 and about 0.81 of the width.
			GUI.Label(new Rect(Screen.width/6,Screen.height/1.07f,0,0),"1-Débutant",stylee);
			GUI.Label(new Rect(Screen.width/2,Screen.height/1.07f,0,0),"2-Intermédiaire",stylee);
			GUI.Label(new Rect(Screen.width/1.23f,Screen.height/1.07f,0,0),"3 Avancée",stylee);
		}
		else if(PlayerPrefs.GetInt("LanguageValue")== 2)
		{
			GUI.Label(new Rect(Screen.width/6,Screen.height/1.07f,0,0),"1-Principiante",stylee);
			GUI.Label(new Rect(Screen.width/2,Screen.height/1.07f,0,0),"2-Intermedio",stylee);
			GUI.Label(new Rect(Screen.width/1.23f,Screen.height/1.07f,0,0),"3-Avanzado",stylee);
		}
		else
		{
			GUI.Label(new Rect(Screen.width/6,Screen.height/1.07f,0,0),"1-Beginner",stylee);
			GUI.Label(new Rect(Screen.width/2,Screen.height/1.07f,0,0),"2-Intermediate",stylee);
			GUI.Label(new Rect(Screen.width/1.23f,Screen.height/1.07f,0,0),"3-Advanced",stylee);
		}
	}
	
	public virtual void LaguageSetP()
	{
		// A value of 0 means unset, so the system language picks the code.
		if(PlayerPrefs.GetInt("LanguageValue") == 0)
		{
			if(Application.systemLanguage.ToString().Equals("Spanish"))
				PlayerPrefs.SetInt("LanguageValue",2);
			else if(Application.systemLanguage.ToString().Equals("French"))
				PlayerPrefs.SetInt("LanguageValue",3);
			else
				PlayerPrefs.SetInt("LanguageValue",1);
		}
		else
		{
			// Any stored value other than 2 or 3 becomes 1.
			if(PlayerPrefs.GetInt("LanguageValue") == 3)
				PlayerPrefs.SetInt("LanguageValue",3);
			else if(PlayerPrefs.GetInt("LanguageValue") == 2)
				PlayerPrefs.SetInt("LanguageValue",2);
			else
				PlayerPrefs.SetInt("LanguageValue",1);
		}
		
		// Each flag becomes its first value when unset (0) or already first, and its second value
		// otherwise.
		if(PlayerPrefs.GetInt("AudioValue")== 0 || PlayerPrefs.GetInt("AudioValue")== 11)
			PlayerPrefs.SetInt("AudioValue",11);
		else
			PlayerPrefs.SetInt("AudioValue",22);
		
		if(PlayerPrefs.GetInt("LettergeValue")== 0 || PlayerPrefs.GetInt("LettergeValue")== 111)
			PlayerPrefs.SetInt("LettergeValue",111);
		else
			PlayerPrefs.SetInt("LettergeValue",222);
		
		if(PlayerPrefs.GetInt("SoundValue")== 0 || PlayerPrefs.GetInt("SoundValue")== 1111)
			PlayerPrefs.SetInt("SoundValue",1111);
		else
			PlayerPrefs.SetInt("SoundValue",2222);
		
	}
}
