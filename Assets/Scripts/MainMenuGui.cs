/*
 * Draws the app's main menu with Unity's immediate-mode GUI and routes the player to the alphabet,
 * puzzle, slicing or settings scenes. Start picks button textures for the saved or device
 * language, opens an analytics session and plays one of three spoken prompts in turn. Update
 * rebuilds the button rectangles each frame, and OnGUI draws them inside a full-screen window.
 * FunctionMainWindow switches between the menu and its two info dialogs, or a purchase screen with
 * a times-ten question while paidStr is non-empty. Most choices read the PlayerPrefs key
 * LanguageValue, where 1, 2 and 3 select English, Spanish and French.
 */
using UnityEngine;
using System.Collections;

public class MainMenuGui : MonoBehaviour {
	
	/// <summary>
	/// Static so other scripts can read it. It is true from a press that starts inside the settings
	/// rect until GUI.Button reports the release, and the long-press check waits while it is true.
	/// </summary>
	public static bool isAlert=false;
	public GUIStyle MainBackground;
	
	/// <summary>
	/// Created in Start with white text and myfont. FunctionMainWindow resets its font size on
	/// every pass.
	/// </summary>
	GUIStyle TextStyle;
	public Font myfont;
	
	
	
	public GUIStyle settingButton;
	
	public GUIStyle buyProBtn;
	
	/// <summary>
	/// Set by QuestionMethod and cleared by the close button, so a question is drawn only once each
	/// time the purchase screen opens.
	/// </summary>
	bool isQuestionrnd;
	string Question;
	/// <summary>
	/// Filled by QuestionMethod with a value from Random.Range(1,18). answerMethod turns it into
	/// the expected answer.
	/// </summary>
	int randomQue;
	
	public GUIStyle buyNow;
	public Texture2D buyNowEnglish;
	public Texture2D buyNowSpanish;
	public Texture2D buyNowFrench;
	public Texture2D buyNowEnglishHvr;
	public Texture2D buyNowSpanishHvr;
	public Texture2D buyNowFrenchHvr;
	
	public Texture2D cutterSpHvr;
	public Texture2D cutterEnHvr;
	public Texture2D cutterEnNrm;
	public Texture2D cutterSpNrm;
	
	public string alertString;
	public string okString;
	public GUIStyle alertNowBox;
	
	/// <summary>
	/// Static flag that other code can set. While it is true and the settings hint is not showing,
	/// the menu is replaced by a "no information" dialog until its OK button clears it.
	/// </summary>
	public static bool isAlertAppMain;
	
	/// <summary>
	/// Ratio of the screen to a 2048x1536 layout, set once in Start. Every size given in layout
	/// pixels is multiplied by it.
	/// </summary>
	float width;
	float height;
	
	/// <summary>
	/// Time.time when the settings press began, or 0 when no press is waiting to be judged.
	/// </summary>
	private float pressTime=0;
	
	Rect serrect;
	
	Rect alphaRect;
	
	Rect exitrect;
	
	Rect buyProRect;
	
	Rect puzzleRect;
	
	Rect cutterRect;
	
	/// <summary>
	/// Set by a short press on settings. While true, the hint dialog replaces the menu buttons.
	/// </summary>
	bool isAlertisdone=false;
	
	public static string language;
	
	public GUIStyle alphabet;
	
	public GUIStyle exitBtn;
	
	public GUIStyle CutterButton;
	
	
	public Texture2D buyProNrmEn;
	public Texture2D buyProHvrEn;
	
	public Texture2D buyProNrmSp;
	public Texture2D buyProHvrSp;
	
	public Texture2D buyProNrmFr;
	public Texture2D buyProHvrFr;
	
	public Texture2D alphabetHvr;
	public Texture2D alphabetNrm;
	
	public Texture2D alphabetSpHvr;
	public Texture2D alphabetSpNrm;
	
	public Texture2D settingHvr;
	public Texture2D exitHvr;
	public Texture2D exitNrm;
	public Texture2D appHvr;
	public Texture2D settingNrm;
	public Texture2D appNrm;
	
	public Texture2D ninjaRunEnNrm;
	public Texture2D NinjaRunEnHvr;
	
	public Texture2D NinjaRunSpHvr;
	public Texture2D NinjaRunSpNrm;
	
	public Texture2D NinjaRunFrNrm;
	public Texture2D NinjaRunFrHvr;
	
	Vector2 resolution;
	
	public GUIStyle NinjaRunButton ;
	Rect ninjaRect;
	
	TouchScreenKeyboard keyboardNumber=null;
	public GUIStyle PuzzleButton;

	public Texture2D PzlSpnHvr;
	public Texture2D PzlSpnNrm;
	public Texture2D PzlEngHvr;
	public Texture2D PzlEngNrm;

	/// <summary>
	/// Indexed by LanguageValue: 1 English, 2 Spanish, 3 French. Index 0 is the empty string.
	/// </summary>
	string[] Folder = { string.Empty, "English/", "Spanish/", "French/" };
	/// <summary>
	/// The three prompt arrays share one order, alphabets, ninja, puzzle, and StartingSound indexes
	/// them with the RandomValue counter.
	/// </summary>
	string[] StartSoundSelect = { "to_play_tap_alphabets_en", "to_play_tap_ninja_en", "to_play_tap_puzzle_en" };
	string[] StartSoundSelectFr = { "to_play_tap_alphabets_fr", "to_play_tap_ninja_fr", "to_play_tap_puzzle_fr" };
	string[] StartSoundSelectEs = { "to_play_tap_alphabets_es", "to_play_tap_ninja_es", "to_play_tap_puzzle_es" };
	AudioClip tmpClip;
	int screennumberclick;

	/// <summary>
	/// Passed to onStartSession in Start. The session is closed in OnApplicationQuit.
	/// </summary>
	string FLURRY_API_KEY = "YOUR_FLURRY_API_KEY";
	
	void Start(){
		// On a 1024x768 screen both ratios are 0.5, so a 1200x300 layout button becomes 600x150
		// pixels.
		width=Screen.width/2048f;
		height=Screen.height/1536f;
		TextStyle = new GUIStyle ();
		TextStyle.normal.textColor = Color.white;
		TextStyle.font=myfont;
		
		// One shared label style. Each dialog changes its colour, size and alignment and then sets
		// it back to black text of Screen.width/38.
		labelStyle=new GUIStyle();
		
		pressTime=0;
		
		// Button textures must be chosen before the first OnGUI. This call also saves the language
		// resolved from the device, English when it is not Spanish or French.
		LaguageSet ();
		FlurryAgent.Instance.onStartSession(FLURRY_API_KEY);
		
		// LanguageValue is read after LaguageSet, so it is never 0 here.
		if (PlayerPrefs.GetInt("LanguageValue") == 3) 
		{
			FlurryAgent.Instance.logEvent("LoadApplication with Language French");
		} 
		else if (PlayerPrefs.GetInt("LanguageValue") == 2) 
		{ 
			FlurryAgent.Instance.logEvent("LoadApplication with Language Spanish");
		}
		
		else{
			
			FlurryAgent.Instance.logEvent("LoadApplication with Language English");
		}
		
		
		
		// Runs after LaguageSet so that audio.mute from the saved SoundValue already applies to
		// the prompt.
		StartingSound ();
		
	}
	/// <summary>
	/// Plays one spoken prompt per launch and cycles through the three. RandomValue goes 0, 1, 2
	/// and back to 0, and the array index equals its value before the update. Example: a saved 1
	/// plays the ninja prompt in the saved language and stores 2.
	/// </summary>
	private void StartingSound()
	{
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so the first launch plays the alphabets
		// prompt.
		if (PlayerPrefs.GetInt ("RandomValue") == 0) {
			AudioClip _audioClip;
			string resourcePath;
			if (PlayerPrefs.GetInt ("LanguageValue") == 3)
				resourcePath = Folder [3] + StartSoundSelectFr [0];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 2)
				resourcePath = Folder [2] + StartSoundSelectEs [0];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 1)
				resourcePath = Folder [1] + StartSoundSelect [0];
			else {
				// When no language is saved, the device language decides.
				if (Application.systemLanguage.ToString ().Equals ("Spanish"))
					resourcePath = Folder [2] + StartSoundSelectEs [0];
				else if (Application.systemLanguage.ToString ().Equals ("French"))
					resourcePath = Folder [3] + StartSoundSelectFr [0];
				else {
					// Only the English fallback writes LanguageValue back. The Spanish and French
					// fallbacks just choose a path.
					PlayerPrefs.SetInt ("LanguageValue", 1);
					resourcePath = Folder [1] + StartSoundSelect [0];
				}
			}
			// The path is the language folder plus the clip name, for example "Spanish/" plus the
			// Spanish alphabets prompt. A missing clip gives null, and then nothing is played.
			_audioClip = Resources.Load (resourcePath) as AudioClip;
			if (_audioClip) {
				audio.clip = _audioClip;
				audio.Play ();
			}
			// The counter still advances when the clip fails to load, so the next launch moves on
			// to the next prompt.
			PlayerPrefs.SetInt ("RandomValue", 1);
		}
		else if (PlayerPrefs.GetInt ("RandomValue") == 1) {
			AudioClip _audioClip;
			string resourcePath;
			if (PlayerPrefs.GetInt ("LanguageValue") == 3)
				resourcePath = Folder [3] + StartSoundSelectFr [1];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 2)
				resourcePath = Folder [2] + StartSoundSelectEs [1];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 1)
				resourcePath = Folder [1] + StartSoundSelect [1];
			else {
				if (Application.systemLanguage.ToString ().Equals ("Spanish"))
					resourcePath = Folder [2] + StartSoundSelectEs [1];
				else if (Application.systemLanguage.ToString ().Equals ("French"))
					resourcePath = Folder [3] + StartSoundSelectFr [1];
				else {
					PlayerPrefs.SetInt ("LanguageValue", 1);
					resourcePath = Folder [1] + StartSoundSelect [1];
				}
			}
			_audioClip = Resources.Load (resourcePath) as AudioClip;
			if (_audioClip) {
				audio.clip = _audioClip;
				audio.Play ();
			}
			PlayerPrefs.SetInt ("RandomValue", 2);
		} else {
			// Reached for 2 and for any other unexpected value. The counter is reset to 0
			// afterwards.
			AudioClip _audioClip;
			string resourcePath;
			if (PlayerPrefs.GetInt ("LanguageValue") == 3)
				resourcePath = Folder [3] + StartSoundSelectFr [2];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 2)
				resourcePath = Folder [2] + StartSoundSelectEs [2];
			else if (PlayerPrefs.GetInt ("LanguageValue") == 1)
				resourcePath = Folder [1] + StartSoundSelect [2];
			else {
				if (Application.systemLanguage.ToString ().Equals ("Spanish"))
					resourcePath = Folder [2] + StartSoundSelectEs [2];
				else if (Application.systemLanguage.ToString ().Equals ("French"))
					resourcePath = Folder [3] + StartSoundSelectFr [2];
				else {
					PlayerPrefs.SetInt ("LanguageValue", 1);
					resourcePath = Folder [1] + StartSoundSelect [2];
				}
			}
			_audioClip = Resources.Load (resourcePath) as AudioClip;
			if (_audioClip) {
				audio.clip = _audioClip;
				audio.Play ();
			}
			PlayerPrefs.SetInt ("RandomValue", 0);
		}
	}
	void OnApplicationQuit(){
		FlurryAgent.Instance.onEndSession();
	}
	
	/// <summary>
	/// Positions use the live Screen size and sizes use the ratios from Start, so every hit test
	/// and draw call in this frame shares the same rectangles.
	/// </summary>
	void Update(){	
		
		// The four game rows share x = Screen.width/5 and a 1200x300 layout size. On a 768-high
		// screen they start at y = 76.8, 264.8, 438.9 and 495.5.
		alphaRect=new Rect(Screen.width/5.0f,Screen.height/10.0f,1200*width,300*height);
		puzzleRect=new Rect(Screen.width/5.0f,Screen.height/2.9f,1200*width,300*height);
		cutterRect=new Rect(Screen.width/5.0f,Screen.height/1.75f,1200*width,300*height);
		ninjaRect=new Rect(Screen.width/5.0f,Screen.height/1.55f,1200*width,300*height);
		
		// Screen.width/Screen.width is integer division and gives 1, so the settings button sits
		// at the left edge, five sixths of the way down.
		serrect =new Rect(Screen.width/Screen.width,Screen.height/2+Screen.height/3,250*width,250*height);
		
		// Exit sits at the top right. Screen.height/Screen.height gives y = 1.
		exitrect=new Rect(Screen.width/1.1f,Screen.height/Screen.height,175*width,200*height);
		
		// On a 1536-high screen the buy-pro button's y is 768 + 487.6 = 1255.6, near the bottom
		// and slightly right of centre.
		buyProRect=new Rect(Screen.width/2.78f,Screen.height/2+Screen.height/3.15f,600*width,300*height);
		
	}
	
	/// <summary>
	/// IMGUI calls OnGUI once per GUI event, such as layout, repaint or mouse, so everything in
	/// FunctionMainWindow runs several times per frame.
	/// </summary>
	void  OnGUI(){
		Rect size = new Rect (0, 0, Screen.width, Screen.height);
		// Window id 0 fills the screen with MainBackground. size is rebuilt each call, so the
		// returned rectangle only matters within this call.
		size = GUI.Window (0, size, FunctionMainWindow, string.Empty, MainBackground);
	}
	
	
	
	/// <summary>
	/// Draws text with an outline. The label is drawn four times, shifted half of size left, right,
	/// up and down, under the tint outColor, and once more in place with inColor. Example with size
	/// 2: x-1, x+1, then y-1, y+1, then the centre.
	/// </summary>
	public static void DrawOutline (Rect rect, GUIContent text, GUIStyle style, Color outColor, Color inColor, float size)
	{
		float half = size * 0.5f;
		var orgColor = GUI.color;
		// A copy of the incoming style that keeps its original text colours, so they can be
		// restored when the method returns.
		var c = new GUIStyle( style );
		
		// During the outline pass the style's text is a fixed dark colour, and the final look
		// comes from that colour multiplied by the outColor tint in GUI.color.
		style.normal.textColor =new Color(0.4017f,0.1817f,0.2513f,1.0f);
		style.hover.textColor =Color.black;
		
		GUI.color = outColor;
		rect.x -= half;
		GUI.Label(rect, text,style);
		rect.x += size;
		GUI.Label(rect, text,style);
		// Subtracting half brings x back to its start before the vertical pass. The last
		// subtraction centres y again for the middle label.
		rect.x -= half;
		rect.y -= half;
		GUI.Label(rect, text,style);
		rect.y += size;
		GUI.Label(rect, text,style);
		rect.y -= half;
		
		
		style.normal.textColor =inColor;
		style.hover.textColor =Color.black;
		// The original GUI.color is restored before the centre label, so inColor is not tinted and
		// later GUI calls are not affected.
		GUI.color = orgColor;
		
		GUI.Label(rect, text,style);
		
		
		
		
		// The caller's style gets its own text colours back.
		style.normal.textColor = c.normal.textColor;
		style.hover.textColor = c.hover.textColor;
		
	}
	/// <summary>
	/// Draws a normal button with style, then draws its text again as an outline using a copy of
	/// the style with no backgrounds, so no background is stacked on top. Returns what GUI.Button
	/// returned, which is true on the event where the click completes.
	/// </summary>
	public static bool DrawButtonWithOutline (Rect r, GUIContent content, GUIStyle style, float shadowAlpha, float direction)
	{
		var n = new GUIStyle( style );
		n.normal.background=null;
		n.hover.background=null;
		n.active.background=null;
		
		
		bool buttonTrue = GUI.Button (r, content, style);
		// The outline takes the hover text colour while the pointer is over r, otherwise the
		// normal one. Black at shadowAlpha is passed as the inner colour.
		var c1 = ( r.Contains ( Event.current.mousePosition )  ? n.hover.textColor : n.normal.textColor);
		DrawOutline (r, content, n, c1, new Color(0,0,0,shadowAlpha), direction);
		return buttonTrue;
	}
	
	GUIStyle labelStyle;
	
	public GUIStyle AlertBox;
	public Texture2D AlertBoxEnglish;
	public Texture2D AlertBoxSpanish;
	public Texture2D AlertBoxFrench;
	public GUIStyle closePro;
	
	public Texture2D closeProNrml;
	public Texture2D closeProHvr;
	
	string answer;
	string paidStr;
	
	
	
	
	/// <summary>
	/// Window callback that runs on every GUI event. It shows the purchase screen while paidStr
	/// holds text. Otherwise it draws the exit, buy-pro and settings buttons, then one of the hint
	/// dialog, the info dialog or the four game buttons.
	/// </summary>
	private  void FunctionMainWindow(int windowID)
	{
		// On a 2048-wide screen this gives 238.1, which is truncated to a font size of 238.
		float fsize= Screen.width/8.6f;		
		TextStyle.fontSize =(int)fsize;
		// paidStr is the mode switch. The buy-pro button sets it, and the close button or a
		// correct answer clear it.
		if(string.IsNullOrEmpty(paidStr))
		{
			
			// Buttons show pressed art by swapping the style's normal background during the
			// mouse-down event and swapping it back when GUI.Button reports the click. That click
			// arrives on mouse-up inside the rect.
			if(Event.current.type==EventType.mouseDown)
			{
				if(exitrect.Contains(Event.current.mousePosition))
				{
					
					exitBtn.normal.background=exitHvr;
				}
			}
			// The exit art is put back by a coroutine after 1.5 seconds, not straight away.
			if(GUI.Button(exitrect,string.Empty,exitBtn))
			{ 
				
				// Resets the saved timeOfAlert counter before the app is asked to quit.
				PlayerPrefs.SetInt("timeOfAlert",0);
				
				
				Application.Quit ();
				StartCoroutine(RestoreExitButton ());
			}
			
			
			if(Event.current.type==EventType.mouseDown)
			{
				if(buyProRect.Contains(Event.current.mousePosition))
				{
					// The pressed texture follows the saved language. With no saved language the
					// device language decides, and English also saves LanguageValue 1.
					if(PlayerPrefs.GetInt("LanguageValue")==2)
						buyProBtn.normal.background=buyProHvrSp;	
					else if(PlayerPrefs.GetInt("LanguageValue")==3)
						buyProBtn.normal.background=buyProHvrFr;
					else if(PlayerPrefs.GetInt("LanguageValue")==1)
						buyProBtn.normal.background=buyProHvrEn;
					else{
						
						if(Application.systemLanguage.ToString().Equals("Spanish")){
							
							buyProBtn.normal.background=buyProHvrSp;	
						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							
							buyProBtn.normal.background=buyProHvrFr;
						}
						else{
							
							PlayerPrefs.SetInt("LanguageValue",1);
							buyProBtn.normal.background=buyProHvrEn;
						}
					}
				}
			}
			// Releasing on buy-pro puts back the normal art for the language and sets paidStr.
			// From the next GUI event on, the else branch draws the purchase screen.
			if(GUI.Button(buyProRect,string.Empty,buyProBtn))
			{	
				if(PlayerPrefs.GetInt("LanguageValue")==2)
					buyProBtn.normal.background=buyProNrmSp;		
				else if(PlayerPrefs.GetInt("LanguageValue")==3)
					buyProBtn.normal.background=buyProNrmFr;
				else if(PlayerPrefs.GetInt("LanguageValue")==1)
					buyProBtn.normal.background=buyProNrmEn;
				else{
					
					if(Application.systemLanguage.ToString().Equals("Spanish")){
						
						buyProBtn.normal.background=buyProNrmSp;	
					}
					else if(Application.systemLanguage.ToString().Equals("French")){
						
						buyProBtn.normal.background=buyProNrmFr;
					}
					else{
						
						PlayerPrefs.SetInt("LanguageValue",1);
						buyProBtn.normal.background=buyProNrmEn;
					}
				}
				
				paidStr="Paid str";
				
			}
			
			// The press records its start time and sets isAlert. The judgement of how long it was
			// held happens further down, only while the game buttons are showing.
			if(Event.current.type==EventType.mouseDown)
			{
				if(serrect.Contains(Event.current.mousePosition))
				{
					settingButton.normal.background=settingHvr;
					pressTime=Time.time;
					isAlert=true;
				}
			}
			if(GUI.Button(serrect,string.Empty,settingButton))
			{	
				// The release ends the hold. The pressTime check further down then decides between
				// hint and settings.
				isAlert=false;
				settingButton.normal.background=settingNrm;
			}
			// The settings hint takes priority over the info dialog and hides the game buttons
			// until OK is tapped.
			if(isAlertisdone)
			{
				// The English text is the default, so a LanguageValue outside 1 to 3 still shows
				// something.
				string alertStrTmp=" To open Setting/Options,\n  press for 3 seconds and" +
					"\n\t\t   release the button.\n\t\t\t\t To play game tap" +
						"\n\t\t\t\t\t\t\t\t  \"Alphabets\"";   
				string okTmp="OK";
				if(PlayerPrefs.GetInt("LanguageValue")==1)
				{
					alertStrTmp=" To open Setting/Options,\n  press for 3 seconds and" +
						"\n\t\t   release the button.\n\t\t\t\t To play game tap" +
							"\n\t\t\t\t\t\t\t\t  \"Alphabets\"";   
					okTmp="OK";
				}
				else if(PlayerPrefs.GetInt("LanguageValue")==2)
				{
					alertStrTmp="  Para abrir Configuración \n\t\t   / Opciones, pulse \n   durante 3 segundos y" +
						"\n\t\t\t\t\tsuelte el botón." +
							"\n    Para jugar el juego de\n\t\t\t\ttomas \"Alfabetos\"";   
					okTmp="Bueno";
				}
				else if(PlayerPrefs.GetInt("LanguageValue")==3)
				{
					alertStrTmp="    Pour ouvrir Réglage \n\t\t   / Options, appuye\n   pendant 3 secondes," +
						"\n  puis relâchez le bouton." +
							"\n\t      Pour jouer le jeu\n appuyez sur \"Alphabets\"";   
					okTmp="Bien";
				}
				else{
					
					if(Application.systemLanguage.ToString().Equals("Spanish")){
						alertStrTmp="  Para abrir Configuración \n\t\t   / Opciones, pulse \n   durante 3 segundos y" +
							"\n\t\t\t\t\tsuelte el botón." +
								"\n    Para jugar el juego de\n\t\t\t\ttomas \"Alfabetos\"";   
						okTmp="Bueno";
					}
					else if(Application.systemLanguage.ToString().Equals("French")){
						
						alertStrTmp="    Pour ouvrir Réglage \n\t\t   / Options, appuye\n   pendant 3 secondes," +
							"\n  puis relâchez le bouton." +
								"\n\t      Pour jouer le jeu\n appuyez sur \"Alphabets\"";   
						okTmp="Bien";
					}
					else{
						PlayerPrefs.SetInt("LanguageValue",1);
						alertStrTmp=" To open Setting/Options,\n  press for 3 seconds and" +
							"\n\t\t   release the button.\n\t\t\t\t To play game tap" +
								"\n\t\t\t\t\t\t\t\t  \"Alphabets\"";   
						okTmp="OK";
					}
				}
				// The backdrop box is drawn first, so the text and OK button drawn next appear on
				// top of it.
				GUI.Label(new Rect(Screen.width/3.9f,Screen.height/7.0f,1050.0f*width,1150.0f*height),string.Empty,alertNowBox);
				
				labelStyle.normal.textColor=Color.white;
				labelStyle.fontSize=Screen.width/26;
				// A zero-size rect with the style's default no-clipping lets the multi-line text
				// extend freely from its top-left point.
				GUI.Label(new Rect(Screen.width/3.5f,Screen.height/2.6f,0,0),alertStrTmp,labelStyle);
				labelStyle.normal.textColor=Color.white;
				
				labelStyle.fontStyle=FontStyle.Normal;
				labelStyle.alignment=TextAnchor.MiddleCenter;
				// The OK button uses labelStyle, which has no background, so only the localised
				// word shows. Tapping it clears isAlertisdone and the menu comes back on the next
				// event.
				if(GUI.Button(new Rect(Screen.width/2.45f,Screen.height/1.55f,420.0f*width,225*height),okTmp,labelStyle))
				{
					alertStrTmp="";
					okTmp="";
					isAlertisdone=false;
				}
				
				// Sets labelStyle back to its base state so the next dialog starts from the same
				// colours and size.
				labelStyle.alignment=TextAnchor.MiddleLeft;
				labelStyle.normal.textColor=Color.black;
				labelStyle.fontSize=Screen.width/38;
				
			}else if(isAlertAppMain){
				
				string alertStrTmp="  No information available\n\tright now.\tTry again later.!";   
				string okTmp="OK";
				// A saved value of 0 or another unknown value keeps the default English text set
				// above.
				if(PlayerPrefs.GetInt("LanguageValue")==1)
				{
					alertStrTmp=" No information available\n\t\t\t\t\t\t\t\t  right now.\n\t\t\t\t  Try again later.!";   
					okTmp="OK";
				}
				else if(PlayerPrefs.GetInt("LanguageValue")==2)
				{
					alertStrTmp="\t\t  No hay información\n\t\t  disponible en estos\n momentos. Inténtelo de\n\t\t\t nuevo más tarde.!";   
					okTmp="Bueno";
				}
				else if(PlayerPrefs.GetInt("LanguageValue")==3)
				{
					alertStrTmp="\t\t\t  Aucune information\n\t\t\t  disponible pour le\nmoment. Réessayez plus\n\t\t\t\t\t\t\t\t\t\t tard.!";   
					okTmp="Bien";
				}
				
				
				
				
				// This dialog is 1000x850 layout pixels, a little smaller than the 1050x1150 hint
				// box, and placed lower on the screen.
				GUI.Label(new Rect(Screen.width/3.9f,Screen.height/5,1000.0f*width,850.0f*height),string.Empty,alertNowBox);
				
				labelStyle.normal.textColor=Color.white;
				labelStyle.fontSize=Screen.width/26;
				GUI.Label(new Rect(Screen.width/3.5f,Screen.height/2.6f,0,0),alertStrTmp,labelStyle);
				labelStyle.normal.textColor=Color.white;
				
				labelStyle.fontStyle=FontStyle.Normal;
				labelStyle.alignment=TextAnchor.MiddleCenter;
				if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/1.8f,420.0f*width,225*height),okTmp,labelStyle))
				{
					alertStrTmp="";
					okTmp="";
					isAlertAppMain=false;
				}
				
				labelStyle.alignment=TextAnchor.MiddleLeft;
				labelStyle.normal.textColor=Color.black;
				labelStyle.fontSize=Screen.width/38;
				
			}else{
				
				// Game buttons are drawn only when neither dialog is showing, and the settings
				// long-press check at the end of this block runs only here.
				if(Event.current.type==EventType.mouseDown)
					
				{	
					// A press inside ninjaRect swaps NinjaRunButton to its hover art in the
					// resolved language, with English as the fallback.
					if(ninjaRect.Contains(Event.current.mousePosition))
					{
						if(PlayerPrefs.GetInt("LanguageValue")==2)
							NinjaRunButton.normal.background=NinjaRunSpHvr;
						else if(PlayerPrefs.GetInt("LanguageValue")==3)
							NinjaRunButton.normal.background=NinjaRunFrHvr;
						else if(PlayerPrefs.GetInt("LanguageValue")==1)
							NinjaRunButton.normal.background=NinjaRunEnHvr;
						else{
							
							if(Application.systemLanguage.ToString().Equals("Spanish")){
								NinjaRunButton.normal.background=NinjaRunSpHvr;
							}
							else if(Application.systemLanguage.ToString().Equals("French")){
								NinjaRunButton.normal.background=NinjaRunFrHvr;
							}
							else{
								NinjaRunButton.normal.background=NinjaRunEnHvr;
							}
						}
						
					}
				}	
				if(Event.current.type==EventType.mouseDown)
					
				{	
					if(cutterRect.Contains(Event.current.mousePosition))
					{
						// When no language is saved, pressing the cutter row saves the device
						// language. French and English share the English cutter art.
						if(PlayerPrefs.GetInt("LanguageValue")==0){
							
							if(Application.systemLanguage.ToString().Equals("Spanish")){							
								PlayerPrefs.SetInt("LanguageValue",2);								
								CutterButton.normal.background=cutterSpHvr;
							}
							else if(Application.systemLanguage.ToString().Equals("French")){
								
								PlayerPrefs.SetInt("LanguageValue",3);								
								CutterButton.normal.background=cutterEnHvr;
							}
							else{								
								PlayerPrefs.SetInt("LanguageValue",1);
								
								CutterButton.normal.background=cutterEnHvr;
							}							
						}
						else if(PlayerPrefs.GetInt("LanguageValue")==2)
						{
							
							CutterButton.normal.background=cutterSpHvr;
						}
						else if(PlayerPrefs.GetInt("LanguageValue")==3)
						{
							
							CutterButton.normal.background=cutterEnHvr;
						}
						else{
							
							
							CutterButton.normal.background=cutterEnHvr;
						}
						
						
						
						// A press on the cutter row resets the saved HGameLevel and MyScore to 0,
						// so the slicing game starts from its first level with no score.
						PlayerPrefs.SetInt("HGameLevel",0);
						
						PlayerPrefs.SetInt("MyScore",0);
						
						
						
						
					}
				}
				
				
				// Releasing on the cutter row plays its spoken name in the saved language and
				// starts the coroutine that loads a slicing scene after a fixed delay.
				if(GUI.Button(cutterRect,string.Empty,CutterButton))
				{
					if(PlayerPrefs.GetInt("LanguageValue")==0){
						
						if(Application.systemLanguage.ToString().Equals("Spanish")){							
							PlayerPrefs.SetInt("LanguageValue",2);								
							CutterButton.normal.background=cutterSpNrm;
							tmpClip = Resources.Load(Folder[2]+ "alphabet_ninja_es") as AudioClip;						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							
							PlayerPrefs.SetInt("LanguageValue",3);								
							CutterButton.normal.background=cutterEnNrm;
							tmpClip = Resources.Load(Folder[3]+ "alphabet_ninja_fr") as AudioClip;						}
						else{								
							PlayerPrefs.SetInt("LanguageValue",1);
							
							CutterButton.normal.background=cutterEnNrm;
							tmpClip = Resources.Load(Folder[1]+ "alphabet_ninja_en") as AudioClip;						}							
					}
					else if(PlayerPrefs.GetInt("LanguageValue")==2)
					{
						
						CutterButton.normal.background=cutterSpNrm;
						tmpClip = Resources.Load(Folder[2]+ "alphabet_ninja_es") as AudioClip;					}
					else if(PlayerPrefs.GetInt("LanguageValue")==3)
					{
						
						CutterButton.normal.background=cutterEnNrm;
						tmpClip = Resources.Load(Folder[3]+ "alphabet_ninja_fr") as AudioClip;					}
					else{
						
						
						CutterButton.normal.background=cutterEnNrm;
						tmpClip = Resources.Load(Folder[1]+ "alphabet_ninja_en") as AudioClip;					}
					// tmpClip is null when the resource is missing. Then audio keeps its previous
					// clip and nothing new is played.
					if (tmpClip) {
						audio.clip = tmpClip;
						audio.Play ();
					}
					StartCoroutine (LoadSlicingAfterPrompt ());
					
					
					
					
					
					
				}
				
				
				
				if(Event.current.type==EventType.mouseDown)
					
				{	
					if(puzzleRect.Contains(Event.current.mousePosition))
					{
						// The puzzle row has Spanish and English art only, so French and any other
						// saved value use the English texture.
						if(PlayerPrefs.GetInt("LanguageValue")==0){
							
							if(Application.systemLanguage.ToString().Equals("Spanish")){							
								PlayerPrefs.SetInt("LanguageValue",2);								
								PuzzleButton.normal.background=PzlSpnHvr;
							}
							else if(Application.systemLanguage.ToString().Equals("French")){
								
								PlayerPrefs.SetInt("LanguageValue",3);								
								PuzzleButton.normal.background=PzlEngHvr;
							}
							else{								
								PlayerPrefs.SetInt("LanguageValue",1);
								
								PuzzleButton.normal.background=PzlEngHvr;
							}							
						}
						else if(PlayerPrefs.GetInt("LanguageValue")==2)
						{
							
							PuzzleButton.normal.background=PzlSpnHvr;
						}
						else{							
							PuzzleButton.normal.background=PzlEngHvr;
						}
						
						
						
						
					}
				}	   
				// Unlike the cutter row, the release here never writes LanguageValue. With no
				// saved language it only picks the clip from the device language.
				if(GUI.Button(puzzleRect,string.Empty,PuzzleButton))
				{  
					if(PlayerPrefs.GetInt("LanguageValue")==0){
						
						if(Application.systemLanguage.ToString().Equals("Spanish")){
							tmpClip = Resources.Load(Folder[2]+ "puzzle_es") as AudioClip;						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							tmpClip = Resources.Load(Folder[3]+ "puzzle_fr") as AudioClip;						}
						else{																
							tmpClip = Resources.Load(Folder[1]+ "puzzle_en") as AudioClip;						}							
					}
					else if(PlayerPrefs.GetInt("LanguageValue")==3)
					{
						tmpClip = Resources.Load(Folder[3]+ "puzzle_fr") as AudioClip;					}
					else if(PlayerPrefs.GetInt("LanguageValue")==2)
					{
						tmpClip = Resources.Load(Folder[2]+ "puzzle_es") as AudioClip;					}
					else{
						tmpClip = Resources.Load(Folder[1]+ "puzzle_en") as AudioClip;					}
					if (tmpClip) {
						audio.clip = tmpClip;
						audio.Play ();
					}
					// The puzzle scene loads after a delay set by language, not by the clip's
					// length.
					StartCoroutine (LoadPuzzleAfterPrompt ());
					
					
					
					
					
					
				}
				
				
				if(Event.current.type==EventType.mouseDown)
					
				{	
					if(alphaRect.Contains(Event.current.mousePosition))
					{
						
						// With no saved language, only English, Spanish or French device languages
						// save a value and swap the art. Any other language leaves the button
						// unchanged.
						if(PlayerPrefs.GetInt("LanguageValue")==0){
							
							if(Application.systemLanguage.ToString().Equals("English")){
								
								PlayerPrefs.SetInt("LanguageValue",1);								
								alphabet.normal.background=alphabetHvr;	
							}
							else if(Application.systemLanguage.ToString().Equals("Spanish")){							
								PlayerPrefs.SetInt("LanguageValue",2);								
								alphabet.normal.background=alphabetSpHvr;	
							}
							else if(Application.systemLanguage.ToString().Equals("French")){
								
								PlayerPrefs.SetInt("LanguageValue",3);								
								alphabet.normal.background=alphabetHvr;	
							}							
						}
						else if(PlayerPrefs.GetInt("LanguageValue")==2)
						{
							
							alphabet.normal.background=alphabetSpHvr;
						}else
						{
							
							alphabet.normal.background=alphabetHvr;
						}
						
						
						
						
					}
				}				
				// Releasing on the alphabets row plays its intro clip. The coroutine then waits
				// for that clip's length before loading the scene.
				if(GUI.Button(alphaRect,string.Empty,alphabet))				
				{	
					
					if(PlayerPrefs.GetInt("LanguageValue")==0){
						
						if(Application.systemLanguage.ToString().Equals("Spanish")){
							tmpClip = Resources.Load(Folder[2]+ "lets_tap_n_learn_abc_es") as AudioClip;						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							tmpClip = Resources.Load(Folder[3]+ "lets_tap_n_learn_abc_fr") as AudioClip;						}
						else{																
							tmpClip = Resources.Load(Folder[1]+ "lets_tap_n_learn_abc_en") as AudioClip;						}							
					}
					else if(PlayerPrefs.GetInt("LanguageValue")==3)
					{
						tmpClip = Resources.Load(Folder[3]+ "lets_tap_n_learn_abc_fr") as AudioClip;					}
					else if(PlayerPrefs.GetInt("LanguageValue")==2)
					{
						tmpClip = Resources.Load(Folder[2]+ "lets_tap_n_learn_abc_es") as AudioClip;					}
					else{
						tmpClip = Resources.Load(Folder[1]+ "lets_tap_n_learn_abc_en") as AudioClip;					}
					if (tmpClip) {
						audio.clip = tmpClip;
						audio.Play ();
					}
					StartCoroutine (LoadAlphabetsAfterPrompt ());
					
					
					
					
				}
				
				
				// Long press on settings: pressTime holds the time the press began. On release, a
				// hold shorter than 3 seconds shows the hint box and a longer one opens the
				// settings scene.
				if(isAlert)
				{
				}
				else if(pressTime==0)
				{
				}
				else if(Time.time-pressTime<3){
					// pressTime is reset before the hint is shown, so no hold is pending until
					// the next press.
					pressTime=0;
					isAlertisdone=true;
				}
				else
				{
					pressTime=0;
					
					
					// pressTime is cleared before loading, so a return to this menu does not judge
					// the old press again.
					Application.LoadLevel ("Setting Screen");
				}
				
				
				
				
				
				
			}
		}
		else
		{
			// Runs QuestionMethod once per opening, so randomQue and Question stay fixed while the
			// screen is drawn on many events.
			if(!isQuestionrnd)
			{
				QuestionMethod();
			}	
			
			
			labelStyle.alignment=TextAnchor.MiddleCenter;
			labelStyle.fontSize=Screen.width/48;
			// The background image of the purchase screen follows the saved language. Any value
			// other than 2 or 3 uses English.
			if(PlayerPrefs.GetInt("LanguageValue")==3)
			{			
				AlertBox.normal.background=AlertBoxFrench;			}
			else if(PlayerPrefs.GetInt("LanguageValue")==2)
			{
				AlertBox.normal.background=AlertBoxSpanish;}
			else {
				AlertBox.normal.background=AlertBoxEnglish;			}
			
			
			// Integer division makes both offsets 1, so the image covers the screen from (1,1).
			GUI.Label(new Rect(Screen.width/Screen.width,Screen.height/Screen.height,Screen.width,Screen.height),"",AlertBox);
			// The field keeps at most 25 characters. Its returned text replaces answer on each
			// event.
			answer=GUI.TextField(new Rect(Screen.width/2.02f,Screen.height/1.3f,225*width,125*height),answer,25);
			labelStyle.fontStyle=FontStyle.Italic;
			GUI.Label(new Rect(Screen.width/3.25f,Screen.height/1.23f,0,0),Question,labelStyle);
			
			// Close button in the top-right corner, 200 layout pixels square.
			Rect closeproRect=new Rect(Screen.width-200*width,Screen.height/Screen.height,200*width,200*height);
			if(Event.current.type==EventType.mouseDown)
			{
				
				if(closeproRect.Contains(Event.current.mousePosition))
				{
					
					closePro.normal.background=closeProHvr;
				}
			}
			// Closing clears the typed answer and paidStr and lets a new question be drawn next
			// time. The next event shows the menu again.
			if(GUI.Button(closeproRect,"",closePro))
			{	
				isQuestionrnd=false;
				closePro.normal.background=closeProNrml;
				answer="";	
				paidStr="";
			}
			
			
			
			
			
			// On a 2048x1536 screen the buy-now button sits near (1329.9, 1059.3) and is 350
			// pixels square.
			Rect buyNowRect=new Rect(Screen.width/1.54f,Screen.height/1.45f,350*width,350*height);
			if(Event.current.type==EventType.mouseDown)
			{
				
				if(buyNowRect.Contains(Event.current.mousePosition))
				{
					if(PlayerPrefs.GetInt("LanguageValue")==3)
						buyNow.normal.background=buyNowFrenchHvr;						
					else if(PlayerPrefs.GetInt("LanguageValue")==2)
						buyNow.normal.background=buyNowSpanishHvr;	
					else if(PlayerPrefs.GetInt("LanguageValue")==1)
						buyNow.normal.background=buyNowEnglishHvr;
					else{
						
						if(Application.systemLanguage.ToString().Equals("Spanish")){
							
							buyNow.normal.background=buyNowSpanishHvr;	
						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							
							buyNow.normal.background=buyNowFrenchHvr;
						}
						else{
							PlayerPrefs.SetInt("LanguageValue",1);
							buyNow.normal.background=buyNowEnglishHvr;
						}
					}
					
				}
			}
			// Releasing on buy-now puts back its normal art for the language, then checks the
			// typed answer.
			if(GUI.Button(buyNowRect,string.Empty,buyNow))
			{	
				if(PlayerPrefs.GetInt("LanguageValue")==3)
					buyNow.normal.background=buyNowFrench;	
				else if(PlayerPrefs.GetInt("LanguageValue")==2)
					buyNow.normal.background=buyNowSpanish;	
				else if(PlayerPrefs.GetInt("LanguageValue")==1)
					buyNow.normal.background=buyNowEnglish;
				else{
					
					if(Application.systemLanguage.ToString().Equals("Spanish")){
						
						buyNow.normal.background=buyNowSpanish;	
					}
					else if(Application.systemLanguage.ToString().Equals("French")){
						
						buyNow.normal.background=buyNowFrench;
					}
					else{
						
						PlayerPrefs.SetInt("LanguageValue",1);
						
						buyNow.normal.background=buyNowEnglish;
					}
				}
				
				// An empty answer gets the wrong-answer text without calling answerMethod, so the
				// check never works with an empty string.
				if(string.IsNullOrEmpty(answer))
				{
					if(PlayerPrefs.GetInt("LanguageValue")==3)
					{
						alertString="Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";   
						okString="Bien";
					}
					else if(PlayerPrefs.GetInt("LanguageValue")==2)
					{
						alertString="Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";   
						okString="Bueno";
					}
					else if(PlayerPrefs.GetInt("LanguageValue")==1)
					{
						alertString="Wrong answer.\nPlease try again!";   
						okString="Ok";
					}
					else
					{	
						if(Application.systemLanguage.ToString().Equals("Spanish")){
							
							alertString="Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";   
							okString="Bueno";
						}
						else if(Application.systemLanguage.ToString().Equals("French")){
							
							alertString="Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";   
							okString="Bien";
						}
						else{
							
							alertString="Wrong answer.\nPlease try again!";   
							okString="Ok";
						}
					}
					answer="";
				}
				else{
					// answerMethod either opens the store page and clears paidStr, or sets the
					// wrong-answer text. answer is cleared in both cases.
					answerMethod();
					
					answer="";
				}
				
			}
			
			
			
			
			
			
			// The wrong-answer overlay is drawn after the purchase controls, so it appears on top.
			// Its OK button clears both strings to hide it.
			if(!string.IsNullOrEmpty(alertString))
			{
				
				GUI.Label(new Rect(Screen.width/4.0f,Screen.height/5,1000.0f*width,850.0f*height),string.Empty,alertNowBox);
				
				labelStyle.normal.textColor=Color.white;
				labelStyle.fontSize=Screen.width/26;
				GUI.Label(new Rect(Screen.width/2,Screen.height/2.5f,0,0),alertString,labelStyle);
				if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/1.8f,400*width,225*height),okString,labelStyle))
				{
					alertString="";
					okString="";
				}
				
				// Puts labelStyle back to black at Screen.width/38 for the next event.
				labelStyle.normal.textColor=Color.black;
				labelStyle.fontSize=Screen.width/38;
				
			}
		}
		
	}
	
	
	
	
	
	/// <summary>
	/// Waits for the length of audio.clip, which is the alphabets intro when it loaded, before
	/// logging the event and loading FirstAlphabet.
	/// </summary>
	IEnumerator LoadAlphabetsAfterPrompt(){
		yield return new WaitForSeconds(audio.clip.length);
		FlurryAgent.Instance.logEvent("Alphabet Screen Enter");
		Application.LoadLevel("FirstAlphabet");
		// The button art is set back to the normal texture for the language, so it does not show
		// as pressed when this menu is seen again.
		if (PlayerPrefs.GetInt ("LanguageValue") == 2)
			alphabet.normal.background = alphabetSpNrm;
		else
			alphabet.normal.background = alphabetNrm;	}
	
	
	IEnumerator LoadPuzzleAfterPrompt(){
		
		// Spanish and French wait 1.0 seconds before the scene change, and every other value waits
		// 0.3.
		if(PlayerPrefs.GetInt("LanguageValue")==2 || PlayerPrefs.GetInt("LanguageValue")==3)
			yield return new WaitForSeconds (1.0f);
		else
			yield return new WaitForSeconds (0.3f);
		
		
		FlurryAgent.Instance.logEvent("Puzzle Screen Enter");
		Application.LoadLevel("PuzzleScreen");
		if (PlayerPrefs.GetInt ("LanguageValue") == 2)
			PuzzleButton.normal.background = PzlSpnNrm;
		else
			PuzzleButton.normal.background = PzlEngNrm;	
		
	}
	
	/// <summary>
	/// After a fixed 1.5 seconds, chooses one of four slicing scenes from two saved flags,
	/// AlphabetCapital and Alphabetwords.
	/// </summary>
	IEnumerator LoadSlicingAfterPrompt(){
		yield return new WaitForSeconds (1.5f);
		
		FlurryAgent.Instance.logEvent("Ninja Screen Enter");
		// AlphabetCapital 0 leads to the first pair of scenes and any other value to the Small
		// pair. Alphabetwords 0 picks the first scene of each pair.
		if (PlayerPrefs.GetInt ("AlphabetCapital") == 0) {
			if (PlayerPrefs.GetInt ("Alphabetwords") == 0) {
				Application.LoadLevel ("SpriteSlicer2D Demo");
			}
			else{
				Application.LoadLevel ("SpriteObjectScript");
				
			}
		}
		else {
			if (PlayerPrefs.GetInt ("Alphabetwords") == 0) {
				Application.LoadLevel ("SpriteSmall");
			}
			else{
				Application.LoadLevel ("SpriteObjectSmall");
				
			}
		}
	}
	
	
	
	
	/// <summary>
	/// Started right after Application.Quit. It puts the normal exit art back after 1.5 seconds if
	/// the app is still running then.
	/// </summary>
	IEnumerator RestoreExitButton(){
		
		yield return new WaitForSeconds (1.5f);
		exitBtn.normal.background=exitNrm;
		
		
	}
	
	
	
	
	
	/// <summary>
	/// Works out the expected answer from randomQue and compares it as text with the typed string,
	/// so " 40" or "040" does not match "40".
	/// </summary>
	private void answerMethod()
	{
		int result=randomQue;
		
		// Values 10 to 17 ask the same products again in other words, so subtracting 9 maps them
		// back to 1 to 8. Example: 13 becomes 4, times 10 gives "40".
		if(result>=10)
		{
			result-=9;
		}
		
		result*=10;
		string actualResult=result.ToString();
		string answerResult=answer.ToString();
		
		
		// A match logs the purchase event, opens the store page and clears paidStr, which returns
		// the menu on the next GUI event.
		if(actualResult.Equals(answerResult))
		{
			print("Right answer...");
			
			FlurryAgent.Instance.logEvent("Buy Pro Button Clicked");
			Application.OpenURL("http://ad.apps.fm/YOUR_APP_LINK_ID");
			paidStr="";
		}
		else
		{
			print("Wrong answer...");
			if(PlayerPrefs.GetInt("LanguageValue")==3)
			{
				alertString="Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";   
				okString="Bien";
			}
			else if(PlayerPrefs.GetInt("LanguageValue")==2)
			{
				alertString="Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";   
				okString="Bueno";
			}else
			{
				alertString="Wrong answer.\nPlease try again!";   
				okString="Ok";
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Picks a random question and sets the buy-now and buy-pro art for the resolved language.
	/// Questions 1 to 9 use "times" wording and 10 and up use "multiply by" wording.
	/// </summary>
	private void QuestionMethod()
	{
		
		// With int arguments, Random.Range excludes the upper bound, so randomQue is between 1 and
		// 17.
		randomQue=Random.Range(1,18);		
		// The saved language is checked first. Only when none is saved does the device language
		// decide, and then English also saves LanguageValue 1.
		if(PlayerPrefs.GetInt("LanguageValue")==3)
		{
			
			buyNow.normal.background=buyNowFrench;
			buyProBtn.normal.background=buyProNrmFr;
			
			if(randomQue==1)
			{
				Question="Qu'est-ce que une seule fois dix?";
				
			}
			else if(randomQue==2)
			{
				Question="Quelle est deux fois dix?";
				
			}
			else if(randomQue==3)
			{
				Question="Quelle est trois fois dix?";
				
			}
			else if(randomQue==4)
			{
				Question="Quelle est quatre fois dix?";
				
			}
			else if(randomQue==5)
			{
				Question="Quelle est cinq fois dix?";
				
			}
			else if(randomQue==6)
			{
				Question="Quelle est six fois sur dix?";
				
			}
			else if(randomQue==7)
			{
				Question="Qu'est-ce que sept temps de dix?";
				
			}
			else if(randomQue==8)
			{
				Question="Quelle est huit fois sur dix?";
				
			}
			else if(randomQue==9)
			{
				Question="Quelle est neuf fois sur dix?";
				
			}
			else if(randomQue==10)
			{
				Question="Ce qui est une multiplication par dix?";
				
			}
			else if(randomQue==11)
			{
				Question="Qu'est-ce que deux multiplier par dix?";
				
			}
			else if(randomQue==12)
			{
				Question="Qu'est-ce que trois multiplier par dix?";
				
			}
			else if(randomQue==13)
			{
				Question="Qu'est-ce que quatre multiplier par dix?";
				
			}
			else if(randomQue==14)
			{
				Question="Qu'est-ce que cinq multiplier par dix?";
				
			}
			else if(randomQue==15)
			{
				Question="Qu'est-ce que six multiplier par dix?";
				
			}
			else if(randomQue==16)
			{
				Question="Qu'est-ce que sept multiplier par dix?";
				
			}
			else if(randomQue==17)
			{
				Question="Qu'est-ce que huit multiplier par dix?";
				
			}
			else if(randomQue==18)
			{
				Question="Quelle est neuf multiplier par dix?";
				
			}
			
			
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			buyNow.normal.background=buyNowSpanish;	
			buyProBtn.normal.background=buyProNrmSp;
			if(randomQue==1)
			{
				Question="¿Qué es una vez cada diez?";
				
			}
			else if(randomQue==2)
			{
				Question="¿Cuál es el dos veces diez?";
				
			}
			else if(randomQue==3)
			{
				Question="¿Cuál es el tres veces diez?";
				
			}
			else if(randomQue==4)
			{
				Question="¿Cuál es cuatro veces diez?";
				
			}
			else if(randomQue==5)
			{
				Question="¿Cuál es cinco veces diez?";
				
			}
			else if(randomQue==6)
			{
				Question="¿Qué es seis veces diez?";
				
			}
			else if(randomQue==7)
			{
				Question="¿Cuál es el siete veces diez?";
				
			}
			else if(randomQue==8)
			{
				Question="¿Qué es ocho veces diez?";
				
			}
			else if(randomQue==9)
			{
				Question="¿Qué es nueve veces de diez?";
				
			}
			else if(randomQue==10)
			{
				Question="¿Cuál es una multiplicación por diez?";
				
			}
			else if(randomQue==11)
			{
				Question="¿Qué es multiplicar por dos las diez?";
				
			}
			else if(randomQue==12)
			{
				Question="¿Qué es de tres multiplicar por diez?";
				
			}
			else if(randomQue==13)
			{
				Question="¿Qué es multiplicar por cuatro las diez?";
				
			}
			else if(randomQue==14)
			{
				Question="¿Qué es multiplicar por cinco diez?";
				
			}
			else if(randomQue==15)
			{
				Question="¿Qué es de seis multiplicar por diez?";
				
			}
			else if(randomQue==16)
			{
				Question="¿Qué es siete multiplicar por diez?";
				
			}
			else if(randomQue==17)
			{
				Question="¿Qué es ocho multiplicar por diez?";
				
			}
			else if(randomQue==18)
			{
				Question="¿Qué es nueve multiplicar por diez?";
				
			}
			
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==1)
		{
			buyNow.normal.background=buyNowEnglish;		
			buyProBtn.normal.background=buyProNrmEn;
			if(randomQue==1)
			{
				Question="What is one time ten?";
				
			}
			else if(randomQue==2)
			{
				Question="What is two time ten?";
				
			}
			else if(randomQue==3)
			{
				Question="What is three time ten?";
				
			}
			else if(randomQue==4)
			{
				Question="What is four time ten?";
				
			}
			else if(randomQue==5)
			{
				Question="What is five time ten?";
				
			}
			else if(randomQue==6)
			{
				Question="What is six time ten?";
				
			}
			else if(randomQue==7)
			{
				Question="What is seven time ten?";
				
			}
			else if(randomQue==8)
			{
				Question="What is eight time ten?";
				
			}
			else if(randomQue==9)
			{
				Question="What is nine time ten?";
				
			}
			else if(randomQue==10)
			{
				Question="What is one multiply by ten?";
				
			}
			else if(randomQue==11)
			{
				Question="What is two multiply by ten?";
				
			}
			else if(randomQue==12)
			{
				Question="What is three multiply by ten?";
				
			}
			else if(randomQue==13)
			{
				Question="What is four multiply by ten?";
				
			}
			else if(randomQue==14)
			{
				Question="What is five multiply by ten?";
				
			}
			else if(randomQue==15)
			{
				Question="What is six multiply by ten?";
				
			}
			else if(randomQue==16)
			{
				Question="What is seven multiply by ten?";
				
			}
			else if(randomQue==17)
			{
				Question="What is eight multiply by ten?";
				
			}
			else if(randomQue==18)
			{
				Question="What is nine multiply by ten?";
				
			}
		}
		else
		{   
			if(Application.systemLanguage.ToString().Equals("Spanish")){
				buyNow.normal.background=buyNowSpanish;	
				buyProBtn.normal.background=buyProNrmSp;	
				if(randomQue==1)
				{
					Question="¿Qué es una vez cada diez?";
					
				}
				else if(randomQue==2)
				{
					Question="¿Cuál es el dos veces diez?";
					
				}
				else if(randomQue==3)
				{
					Question="¿Cuál es el tres veces diez?";
					
				}
				else if(randomQue==4)
				{
					Question="¿Cuál es cuatro veces diez?";
					
				}
				else if(randomQue==5)
				{
					Question="¿Cuál es cinco veces diez?";
					
				}
				else if(randomQue==6)
				{
					Question="¿Qué es seis veces diez?";
					
				}
				else if(randomQue==7)
				{
					Question="¿Cuál es el siete veces diez?";
					
				}
				else if(randomQue==8)
				{
					Question="¿Qué es ocho veces diez?";
					
				}
				else if(randomQue==9)
				{
					Question="¿Qué es nueve veces de diez?";
					
				}
				else if(randomQue==10)
				{
					Question="¿Cuál es una multiplicación por diez?";
					
				}
				else if(randomQue==11)
				{
					Question="¿Qué es multiplicar por dos las diez?";
					
				}
				else if(randomQue==12)
				{
					Question="¿Qué es de tres multiplicar por diez?";
					
				}
				else if(randomQue==13)
				{
					Question="¿Qué es multiplicar por cuatro las diez?";
					
				}
				else if(randomQue==14)
				{
					Question="¿Qué es multiplicar por cinco diez?";
					
				}
				else if(randomQue==15)
				{
					Question="¿Qué es de seis multiplicar por diez?";
					
				}
				else if(randomQue==16)
				{
					Question="¿Qué es siete multiplicar por diez?";
					
				}
				else if(randomQue==17)
				{
					Question="¿Qué es ocho multiplicar por diez?";
					
				}
				else if(randomQue==18)
				{
					Question="¿Qué es nueve multiplicar por diez?";
					
				}
				
			}
			else if(Application.systemLanguage.ToString().Equals("French")){
				
				buyNow.normal.background=buyNowFrench;	
				buyProBtn.normal.background=buyProNrmFr;
				if(randomQue==1)
				{
					Question="Qu'est-ce que une seule fois dix?";
					
				}
				else if(randomQue==2)
				{
					Question="Quelle est deux fois dix?";
					
				}
				else if(randomQue==3)
				{
					Question="Quelle est trois fois dix?";
					
				}
				else if(randomQue==4)
				{
					Question="Quelle est quatre fois dix?";
					
				}
				else if(randomQue==5)
				{
					Question="Quelle est cinq fois dix?";
					
				}
				else if(randomQue==6)
				{
					Question="Quelle est six fois sur dix?";
					
				}
				else if(randomQue==7)
				{
					Question="Qu'est-ce que sept temps de dix?";
					
				}
				else if(randomQue==8)
				{
					Question="Quelle est huit fois sur dix?";
					
				}
				else if(randomQue==9)
				{
					Question="Quelle est neuf fois sur dix?";
					
				}
				else if(randomQue==10)
				{
					Question="Ce qui est une multiplication par dix?";
					
				}
				else if(randomQue==11)
				{
					Question="Qu'est-ce que deux multiplier par dix?";
					
				}
				else if(randomQue==12)
				{
					Question="Qu'est-ce que trois multiplier par dix?";
					
				}
				else if(randomQue==13)
				{
					Question="Qu'est-ce que quatre multiplier par dix?";
					
				}
				else if(randomQue==14)
				{
					Question="Qu'est-ce que cinq multiplier par dix?";
					
				}
				else if(randomQue==15)
				{
					Question="Qu'est-ce que six multiplier par dix?";
					
				}
				else if(randomQue==16)
				{
					Question="Qu'est-ce que sept multiplier par dix?";
					
				}
				else if(randomQue==17)
				{
					Question="Qu'est-ce que huit multiplier par dix?";
					
				}
				else if(randomQue==18)
				{
					Question="Quelle est neuf multiplier par dix?";
					
				}
				
			}
			else{
				
				PlayerPrefs.SetInt("LanguageValue",1);
				buyNow.normal.background=buyNowEnglish;	
				buyProBtn.normal.background=buyProNrmEn;	
				if(randomQue==1)
				{
					Question="What is one time ten?";
					
				}
				else if(randomQue==2)
				{
					Question="What is two time ten?";
					
				}
				else if(randomQue==3)
				{
					Question="What is three time ten?";
					
				}
				else if(randomQue==4)
				{
					Question="What is four time ten?";
					
				}
				else if(randomQue==5)
				{
					Question="What is five time ten?";
					
				}
				else if(randomQue==6)
				{
					Question="What is six time ten?";
					
				}
				else if(randomQue==7)
				{
					Question="What is seven time ten?";
					
				}
				else if(randomQue==8)
				{
					Question="What is eight time ten?";
					
				}
				else if(randomQue==9)
				{
					Question="What is nine time ten?";
					
				}
				else if(randomQue==10)
				{
					Question="What is one multiply by ten?";
					
				}
				else if(randomQue==11)
				{
					Question="What is two multiply by ten?";
					
				}
				else if(randomQue==12)
				{
					Question="What is three multiply by ten?";
					
				}
				else if(randomQue==13)
				{
					Question="What is four multiply by ten?";
					
				}
				else if(randomQue==14)
				{
					Question="What is five multiply by ten?";
					
				}
				else if(randomQue==15)
				{
					Question="What is six multiply by ten?";
					
				}
				else if(randomQue==16)
				{
					Question="What is seven multiply by ten?";
					
				}
				else if(randomQue==17)
				{
					Question="What is eight multiply by ten?";
					
				}
				else if(randomQue==18)
				{
					Question="What is nine multiply by ten?";
					
				}
			}
			
		}
		
		// Marks the question as drawn and clears any leftover answer text.
		isQuestionrnd=true;    
		answer="";
		
	}
	
	
	/// <summary>
	/// Resolves the language, saving the device language when none is stored and resetting unknown
	/// values to English. It sets the normal art of every menu button, then rewrites the three
	/// settings flags to their fixed values.
	/// </summary>
	private void LaguageSet(){
		
		
		if(PlayerPrefs.GetInt("LanguageValue")==0){
			
			if(Application.systemLanguage.ToString().Equals("Spanish")){
				PlayerPrefs.SetInt("LanguageValue",2);
				alphabet.normal.background=alphabetSpNrm;
				
				PuzzleButton.normal.background=PzlSpnNrm;
				CutterButton.normal.background=cutterSpNrm;
				buyProBtn.normal.background=buyProNrmSp;
				NinjaRunButton.normal.background=NinjaRunSpNrm;
			}
			else if(Application.systemLanguage.ToString().Equals("French")){
				// French shares the English alphabet, puzzle and cutter textures and has its own
				// ninja and buy-pro art.
				PlayerPrefs.SetInt("LanguageValue",3);
				alphabet.normal.background=alphabetNrm;
				PuzzleButton.normal.background=PzlEngNrm;
				CutterButton.normal.background=cutterEnNrm;
				NinjaRunButton.normal.background=NinjaRunFrNrm;
				buyProBtn.normal.background=buyProNrmFr;
			}
			else{
				PlayerPrefs.SetInt("LanguageValue",1);
				alphabet.normal.background=alphabetNrm;
				PuzzleButton.normal.background=PzlEngNrm;
				CutterButton.normal.background=cutterEnNrm;
				NinjaRunButton.normal.background=ninjaRunEnNrm;
				buyProBtn.normal.background=buyProNrmEn;
			}
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==3){
			
			alphabet.normal.background=alphabetNrm;
			
			CutterButton.normal.background=cutterEnNrm;
			PuzzleButton.normal.background=PzlEngNrm;
			NinjaRunButton.normal.background=NinjaRunFrNrm;
			buyProBtn.normal.background=buyProNrmFr;
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==2){
			
			alphabet.normal.background=alphabetSpNrm;
			PuzzleButton.normal.background=PzlSpnNrm;
			CutterButton.normal.background=cutterSpNrm;
			
			NinjaRunButton.normal.background=NinjaRunSpNrm;
			buyProBtn.normal.background=buyProNrmSp;
			
		}else{
			// Any saved value other than 0, 2 or 3 is overwritten with 1, so later checks only see
			// 1, 2 or 3.
			PlayerPrefs.SetInt("LanguageValue",1);
			alphabet.normal.background=alphabetNrm;
			PuzzleButton.normal.background=PzlEngNrm;
			CutterButton.normal.background=cutterEnNrm;
			NinjaRunButton.normal.background=ninjaRunEnNrm;
			buyProBtn.normal.background=buyProNrmEn;
		}
		
		
		// A missing key or 11 is stored as 11. Any other value collapses to 22, so only those two
		// values stay in the key.
		if(PlayerPrefs.GetInt("AudioValue")==0 || PlayerPrefs.GetInt("AudioValue")==11){
			
			PlayerPrefs.SetInt("AudioValue", 11);
		}
		else{
			PlayerPrefs.SetInt("AudioValue", 22);
		}
		
		// Same pattern as AudioValue: a missing key or 111 becomes 111, and anything else becomes
		// 222.
		if(PlayerPrefs.GetInt("LettergeValue")==0 || PlayerPrefs.GetInt("LettergeValue")==111){
			
			PlayerPrefs.SetInt("LettergeValue", 111);
		}
		else{
			PlayerPrefs.SetInt("LettergeValue", 222);
		}
		
		// A missing key or 1111 keeps sound on. Any other value is stored as 2222 and mutes this
		// object's AudioSource, which also silences the startup prompt.
		if(PlayerPrefs.GetInt("SoundValue")==0 || PlayerPrefs.GetInt("SoundValue")==1111)
		{
			PlayerPrefs.SetInt("SoundValue",1111);
			audio.mute=false;
			
		}else{
			PlayerPrefs.SetInt("SoundValue",2222);
			audio.mute=true;
			
		}
	}
}
