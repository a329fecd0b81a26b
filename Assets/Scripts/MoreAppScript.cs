/*
 * Draws a full-screen window listing four other apps as styled image buttons with captions, plus a
 * close button that returns to the settings scene. Start computes scale factors against a
 * 2048x1536 reference layout. OnGUI opens the window on every GUI event, and FunctionMainWindow
 * lays out the controls and handles clicks.
 */
using UnityEngine;

public class MoreAppScript : MonoBehaviour
{
	
	public GUIStyle MainBackground;
	/// <summary>
	/// Ratios of the screen size to the 2048x1536 reference. At 1024x768 both are 0.5, so a
	/// 300-unit button becomes 150 pixels. They are set only in Start.
	/// </summary>
	private float width, height;
	private GUIStyle textStyle;
	public Font MyFont;
	public GUIStyle CloseButton,FirstButton,SecondButton,ThirdButton,FourthButton;
	public Texture2D upLineBack;
	// Use this for initialization
	void Start ()
	{
		width=Screen.width/2048f;
		height=Screen.height/1536f;
		textStyle = new GUIStyle ();
		textStyle.font = MyFont;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnGUI ()
	{
		Rect MainRect = new Rect (0, 0, Screen.width, Screen.height);
		// MainRect is rebuilt on every call, so the rect returned here is never kept.
		MainRect = GUI.Window (0, MainRect, FunctionMainWindow, string.Empty, MainBackground);
	}
	
	void FunctionMainWindow (int windowID)
	{
		textStyle.alignment = TextAnchor.MiddleCenter;
		textStyle.normal.textColor = Color.white;
		textStyle.fontSize =  Screen.width / 27;
		
		GUI.DrawTexture (new Rect ( 0,0,Screen.width,150 * height),upLineBack);
		// A zero-size rect with MiddleCenter alignment centres the text on this point.
		GUI.Label (new Rect (Screen.width / 2 , Screen.height / 20, 0, 0), "More Apps", textStyle);
		
		if (GUI.Button (new Rect (Screen.width / 40, Screen.height / 60, 200 * width, 100 * height), string.Empty, CloseButton)) {
			Application.LoadLevel ("Setting Screen");
		}
		
		textStyle.fontSize =  Screen.width / 46;
		// The four buttons form a 2x2 grid at x = width/3.7 or width/1.7 and y = height/4.5 or
		// height/1.86. Each caption sits below its button.
		if (GUI.Button (new Rect ( Screen.width / 3.7f , Screen.height / 4.5f , 300 * width, 330 * height), string.Empty, FirstButton)) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.velmelin.mobileapps.abc");
		}
		GUI.Label (new Rect (Screen.width / 2.9f , Screen.height / 2.1f, 0, 0), "ABC for Kids", textStyle);
		
		if (GUI.Button (new Rect ( Screen.width / 1.7f , Screen.height / 4.5f , 300 * width, 330 * height), string.Empty, SecondButton)) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.sytador.ws");
		}
		GUI.Label (new Rect (Screen.width / 1.5f , Screen.height / 2.1f, 0, 0), "Kids Zoo", textStyle);
		
		if (GUI.Button (new Rect ( Screen.width / 3.7f , Screen.height / 1.86f , 300 * width, 330 * height), string.Empty, ThirdButton)) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.velmelin.mobileapps.funforkids");
		}
		GUI.Label (new Rect (Screen.width / 2.9f , Screen.height / 1.25f, 0, 0), "Learn Fruits, Shape &\nmore...", textStyle);
		
		if (GUI.Button (new Rect (Screen.width / 1.7f , Screen.height / 1.86f , 300 * width, 330 * height), string.Empty, FourthButton)) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.velmelin.mobileapps.funforkids.vehicles");
		}
		GUI.Label (new Rect (Screen.width / 1.5f , Screen.height / 1.25f, 0, 0), "Learn Vehicle", textStyle);
		
	}
}
