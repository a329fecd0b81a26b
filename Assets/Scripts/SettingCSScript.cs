/*
 * Draws a settings screen with Unity's immediate-mode GUI and stores the choices in PlayerPrefs.
 * Start computes scale factors and calls SetLanguageWise, which fills in missing preferences,
 * picks the localized strings and sets the button and checkbox backgrounds. OnGUI then opens a
 * full-screen window whose callback lays out every control on each GUI pass and reacts to clicks.
 * Language buttons write LanguageValue and rerun SetLanguageWise, and each checkbox flips its own
 * preference between two codes. The social buttons open external links; two coroutines open a web
 * page as a fallback when no pause was seen within a second.
 */
using System;
using UnityEngine;
using System.Collections;

public class SettingCSScript : MonoBehaviour
{
	public GUIStyle MainBackground;
	/// <summary>
	/// Scale factors from a 2048x1536 layout to the current screen, set in Start; on a 1024x768
	/// screen both are 0.5, so a 175-unit width becomes 87.5 pixels.
	/// </summary>
	float width,height;
	public GUIStyle homeBtn;
	public GUIStyle SeggestBtn;
	public GUIStyle FacebookBtn;
	public GUIStyle ShareBtn;
	public GUIStyle TwitterBtn;
	public GUIStyle WwwBtn;
	public GUIStyle GoogleBtn;
	public GUIStyle RateBtn;
	public GUIStyle MoreAppBtn;
	
	public GUIStyle LanguageBtnEng;
	public GUIStyle LanguageBtnSpn;
	public GUIStyle LanguageBtnFrn;
	public Texture2D LanguageBtnHvr;
	public Texture2D LanguageBtnNrm;
	
	public GUIStyle CheckBox;
	public GUIStyle CheckBoxBack;
	public GUIStyle CheckBoxAuto;
	
	public Texture2D CheckedBox;
	public Texture2D CheckUnBox;
	/// <summary>
	/// A single style created in Start and reused for every label; FunctionMainWindow changes its
	/// size, color and alignment before each label, so the order of those assignments matters.
	/// </summary>
	GUIStyle TextStyle;
	public Font myfont;
	
	public Texture2D ParentTex;
	public Texture2D LabelBGTex;
	public Texture2D ButtonBGTex;
	
	/// <summary>
	/// Localized texts, all assigned by SetLanguageWise for the LanguageValue in effect.
	/// </summary>
	string ParentStr;
	string LabelStr;
	string SuggestStr;
	string LanguageStr;
	string EnglishStr;
	string SpanishStr;
	string FrenchStr;
	string AudioStr;
	string AForStr;
	string CapitalLetterStr;
	
	/// <summary>
	/// Set by OnApplicationPause and read by the two social coroutines to tell whether opening an
	/// app link took the user out of this app.
	/// </summary>
	bool leftApp = false;
	/// <summary>
	/// Computes the layout scales and the text style, then loads language and checkbox state, so
	/// the first OnGUI call has strings and textures to draw.
	/// </summary>
	void Start ()
	{
		width = Screen.width / 2048f;
		height = Screen.height / 1536f;
		TextStyle = new GUIStyle();
		TextStyle.font = myfont;
		SetLanguageWise (); 
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void OnGUI()
	{
		Rect windowRect = new Rect (0, 0, Screen.width, Screen.height);    
		// Window id 0 covers the whole screen; the returned rect is discarded because a new one is
		// built on every call.
		windowRect = GUI.Window(0, windowRect, FunctionMainWindow, string.Empty,MainBackground);  
	}
	
	/// <summary>
	/// Positions mix fixed fractions of Screen.width and Screen.height with sizes scaled by width
	/// and height. Font sizes are Screen.width divided by a constant, so on a 2048-wide screen, /36
	/// gives 56 by integer division. LanguageValue 1 is English, 2 Spanish and 3 French; any other
	/// value takes the English layout.
	/// </summary>
	void FunctionMainWindow (int windowID)
	{
		if(GUI.Button(new Rect(2, 2, 175*width, 200*height), string.Empty,homeBtn))
		{
			Application.LoadLevel("MainScreen");
		}
		
		GUI.DrawTexture(new Rect(Screen.width/(1.534f),-3,670*width,200*height),ParentTex);
		// The header label is slightly larger in English (width/36) than in the other languages
		// (width/38).
		if(PlayerPrefs.GetInt("LanguageValue")==1)
		{
			TextStyle.fontSize = Screen.width/36;
		}
		else
		{
			TextStyle.fontSize = Screen.width/38;
		}
		TextStyle.normal.textColor = Color.white;
		GUI.Label(new Rect(Screen.width/1.366f,Screen.height/31.0f,540*width,200*height), ParentStr,TextStyle);
		
		GUI.DrawTexture(new Rect(Screen.width/14,Screen.height/8.2f,Screen.width/1.14f,220*height),LabelBGTex);
		TextStyle.normal.textColor = Color.black;
		TextStyle.fontSize = Screen.width/30;
		// Spanish and French use their own font size and offset for the question label.
		if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			TextStyle.fontSize = Screen.width/34;
			GUI.Label(new Rect(Screen.width/12f,Screen.height/6.4f,Screen.width/2.55f,220*height), LabelStr,TextStyle);
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==3)
		{
			TextStyle.fontSize = Screen.width/50;
			GUI.Label(new Rect(Screen.width/12,Screen.height/6.2f,Screen.width/2.55f,220*height), LabelStr,TextStyle);
		}
		else
		{
			GUI.Label(new Rect(Screen.width/12f,Screen.height/6.4f,Screen.width/2.55f,220*height), LabelStr,TextStyle);
		}
		
		// Logs an event through FlurryAgent before handing a prefilled mailto link to the
		// platform.
		if(GUI.Button(new Rect(Screen.width/1.384f,Screen.height/6.7f,420*width,140*height), string.Empty,SeggestBtn))
		{
			FlurryAgent.Instance.logEvent("Suggestion Button Clicked");
			Application.OpenURL("mailto:feedback@studio.example?subject=Suggestion%2F%20Feedback%20-%20Tap%20n%20Learn%20ABC&body=");
		}
		TextStyle.normal.textColor = Color.white;
		TextStyle.fontSize = Screen.width/32;
		if(PlayerPrefs.GetInt("LanguageValue")==3)
		{
			TextStyle.fontSize = Screen.width/48;
			// French centers the two-line suggestion text, then restores UpperLeft so that later
			// labels drawn with the shared style are not centered.
			TextStyle.alignment = TextAnchor.MiddleCenter;
			GUI.Label(new Rect(Screen.width/1.39f,Screen.height/7.6f,440*width,180*height), SuggestStr,TextStyle);
			TextStyle.alignment = TextAnchor.UpperLeft;
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			GUI.Label(new Rect(Screen.width/1.285f,Screen.height/6.2f,440*width,180*height), SuggestStr,TextStyle);
		}
		else
		{
			GUI.Label(new Rect(Screen.width/1.30f,Screen.height/6.3f,440*width,180*height), SuggestStr,TextStyle);
		}
		
		TextStyle.fontSize = Screen.width/28;
		GUI.DrawTexture(new Rect(Screen.width/22,Screen.height/3.8f,Screen.width/1.6f,180*height),ButtonBGTex);
		GUI.Label(new Rect(Screen.width/14,Screen.height/3.5f,440*width,180*height), LanguageStr,TextStyle);
		
		// The three language buttons sit left to right as English, French and Spanish but store 1,
		// 3 and 2. Each one marks itself with the hover texture, resets the other two and calls
		// SetLanguageWise; labels drawn after this point switch language in the same pass.
		if(GUI.Button(new Rect(Screen.width/3.42f,Screen.height/3.6f,240*width,130*height), string.Empty,LanguageBtnEng))
		{
			LanguageBtnEng.normal.background =  LanguageBtnHvr;
			LanguageBtnFrn.normal.background = LanguageBtnNrm;
			LanguageBtnSpn.normal.background =  LanguageBtnNrm;
			PlayerPrefs.SetInt("LanguageValue", 1);
			SetLanguageWise();
		}
		if(GUI.Button(new Rect(Screen.width/2.4f,Screen.height/3.6f,240*width,130*height), string.Empty,LanguageBtnFrn))
		{
			LanguageBtnEng.normal.background = LanguageBtnNrm;
			LanguageBtnFrn.normal.background =  LanguageBtnHvr;
			LanguageBtnSpn.normal.background =  LanguageBtnNrm;
			PlayerPrefs.SetInt("LanguageValue", 3);
			SetLanguageWise();
		}
		if(GUI.Button(new Rect(Screen.width/1.86f,Screen.height/3.6f,240*width,130*height), string.Empty,LanguageBtnSpn))
		{
			LanguageBtnEng.normal.background = LanguageBtnNrm;
			LanguageBtnFrn.normal.background =  LanguageBtnNrm;
			LanguageBtnSpn.normal.background =  LanguageBtnHvr;
			PlayerPrefs.SetInt("LanguageValue", 2);
			SetLanguageWise();
		}
		
		// The labels under the language buttons get per-language x offsets and font sizes.
		TextStyle.fontSize = Screen.width/44;
		if(PlayerPrefs.GetInt("LanguageValue")==3)
		{	
			TextStyle.fontSize = Screen.width/48;
			GUI.Label(new Rect(Screen.width/3.19f,Screen.height/3.35f,200*width,180*height), EnglishStr,TextStyle);
			GUI.Label(new Rect(Screen.width/2.305f,Screen.height/3.35f,200*width,180*height), FrenchStr,TextStyle);
			GUI.Label(new Rect(Screen.width/1.82f,Screen.height/3.35f,200*width,180*height), SpanishStr,TextStyle);
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			GUI.Label(new Rect(Screen.width/3.14f,Screen.height/3.35f,200*width,180*height), EnglishStr,TextStyle);
			GUI.Label(new Rect(Screen.width/2.31f,Screen.height/3.35f,200*width,180*height), FrenchStr,TextStyle);
			GUI.Label(new Rect(Screen.width/1.815f,Screen.height/3.35f,200*width,180*height), SpanishStr,TextStyle);
		}
		else
		{
			GUI.Label(new Rect(Screen.width/3.23f,Screen.height/3.35f,200*width,180*height), EnglishStr,TextStyle);
			GUI.Label(new Rect(Screen.width/2.27f,Screen.height/3.35f,200*width,180*height), FrenchStr,TextStyle);
			GUI.Label(new Rect(Screen.width/1.81f,Screen.height/3.35f,200*width,180*height), SpanishStr,TextStyle);
		}
		
		TextStyle.fontSize = Screen.width/28;
		GUI.DrawTexture(new Rect(Screen.width/22,Screen.height/2.62f,Screen.width/1.9f,180*height),ButtonBGTex);
		GUI.Label(new Rect(Screen.width/14,Screen.height/2.47f,440*width,180*height), AudioStr,TextStyle);
		
		TextStyle.fontSize = Screen.width/46;
		// Sound checkbox: 1111 means checked and 2222 unchecked. Any other stored value counts as
		// unchecked, so a click writes 1111.
		if(GUI.Button(new Rect(Screen.width/2,Screen.height/2.4f,70*width,80*height), string.Empty,CheckBox))
		{
			if(PlayerPrefs.GetInt("SoundValue")==1111)
			{
				PlayerPrefs.SetInt("SoundValue", 2222);
				CheckBox.normal.background = CheckUnBox;
			}
			else
			{
				PlayerPrefs.SetInt("SoundValue", 1111);
				CheckBox.normal.background = CheckedBox;
			}
		}
		
		TextStyle.fontSize = Screen.width/28;
		if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			TextStyle.fontSize = Screen.width/32;
		}
		GUI.DrawTexture(new Rect(Screen.width/22,Screen.height/1.985f,Screen.width/1.9f,180*height),ButtonBGTex);
		GUI.Label(new Rect(Screen.width/14,Screen.height/1.90f,440*width,180*height), AForStr,TextStyle);
		
		TextStyle.fontSize = Screen.width/46;
		// Same toggle pattern with AudioValue, where 11 is checked and 22 unchecked.
		if(GUI.Button(new Rect(Screen.width/2,Screen.height/1.86f,70*width,80*height), string.Empty,CheckBoxBack))
		{
			if(PlayerPrefs.GetInt("AudioValue")==11)
			{
				CheckBoxBack.normal.background = CheckUnBox;
				PlayerPrefs.SetInt("AudioValue", 22);
				
			}
			else
			{
				CheckBoxBack.normal.background = CheckedBox;
				PlayerPrefs.SetInt("AudioValue", 11);
			}
		}
		
		TextStyle.fontSize = Screen.width/28;
		GUI.DrawTexture(new Rect(Screen.width/22,Screen.height/1.6f,Screen.width/1.9f,180*height),ButtonBGTex);
		GUI.Label(new Rect(Screen.width/14,Screen.height/1.54f,440*width,180*height), CapitalLetterStr,TextStyle);
		TextStyle.fontSize = Screen.width/46;
		// LettergeValue toggles the same way between 111 (checked) and 222 (unchecked).
		if(GUI.Button(new Rect(Screen.width/2,Screen.height/1.52f,70*width,80*height), string.Empty,CheckBoxAuto))
		{
			if(PlayerPrefs.GetInt("LettergeValue")==111)
			{
				CheckBoxAuto.normal.background = CheckUnBox;
				PlayerPrefs.SetInt("LettergeValue", 222);
			}
			else
			{
				CheckBoxAuto.normal.background = CheckedBox;
				PlayerPrefs.SetInt("LettergeValue", 111);
			}
		}
		
		// Tries the app link first, then starts WaitForRequest, which opens the web page only if
		// no pause was seen within one second.
		if(GUI.Button(new Rect(Screen.width/1.454f,Screen.height/3.8f,270*width,250*height), string.Empty,FacebookBtn))
		{ 
			FlurryAgent.Instance.logEvent("Facebook Button Clicked");
			Application.OpenURL("fb://page/000000000000000");
			StartCoroutine(WaitForRequest());
		}
		// Opens a mailto link with a prefilled recommendation message; unlike the suggestion
		// button, it logs no event.
		if(GUI.Button(new Rect(Screen.width/1.164f,Screen.height/3.8f,270*width,250*height), string.Empty,ShareBtn))
		{
			Application.OpenURL("mailto:?cc=feedback@studio.example&subject=Recommendation%20-%20Tap%20n%20Learn%20ABC&body=Hi%2C%0AI%20came%20across%20the%20application%20called%20%22Tap%20n%20Learn%20ABC%22%20and%20found%20it%20very%20interesting%20and%20I%20am%20sure%20will%20like%20this.%0AYou%20can%20download%20it%20for%20free%20from%20the%20app%20Store.%0AFollow%20this%20link%20%0A%11https://play.google.com/store/apps/details?id=com.example.mobileapps.tapnlearnabcfree");
		}
		
		if(GUI.Button(new Rect(Screen.width/1.454f,Screen.height/2.27f,270*width,250*height), string.Empty,TwitterBtn))
		{
			Application.OpenURL("twitter://user?screen_name=ExampleStudio");
			StartCoroutine(WaitForRequestTwitter());
		}
		if(GUI.Button(new Rect(Screen.width/1.154f,Screen.height/2.27f,270*width,250*height), string.Empty,WwwBtn))
		{
			Application.OpenURL("http://studio.example/");
		}
		
		if(GUI.Button(new Rect(Screen.width/1.454f,Screen.height/1.6f,270*width,250*height), string.Empty,GoogleBtn))
		{
			Application.OpenURL("https://plus.google.com/+ExampleStudio/");
		}
		if(GUI.Button(new Rect(Screen.width/1.164f,Screen.height/1.6f,270*width,250*height), string.Empty,RateBtn))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.mobileapps.tapnlearnabcfree");
		}
		// Loads a scene by name, so a scene named "More App Screen" must be included in the build.
		if(GUI.Button(new Rect(Screen.width/1.33f,Screen.height/1.23f,300*width,300*height), string.Empty,MoreAppBtn))
		{
			Application.LoadLevel("More App Screen");
		}
	}
	
	string MyEscapeURL(string url)
	{     
		return WWW.EscapeURL(url).Replace("+","%20");     
	}
	void OnApplicationPause() {
		leftApp = true;  
	}

	/// <summary>
	/// Waits one second after the app-link request. If a pause occurred meanwhile, the flag is
	/// cleared; otherwise the web page is opened instead.
	/// </summary>
	IEnumerator WaitForRequest() {
		yield return new WaitForSeconds(1);
		if (leftApp)
		{
			leftApp = false;
		}
		else
		{
			Application.OpenURL("https://www.facebook.com/examplestudio");
		}
	}
	
	/// <summary>
	/// Same fallback flow as WaitForRequest, used by TwitterBtn.
	/// </summary>
	IEnumerator WaitForRequestTwitter() {
		yield return new WaitForSeconds(1);
		if (leftApp)
		{
			leftApp = false;
		}
		else
		{
			Application.OpenURL("https://www.twitter.com/examplestudio");
		}
	}
	/// <summary>
	/// On first run, LanguageValue reads 0 (the default from PlayerPrefs.GetInt) and is derived
	/// from Application.systemLanguage: Spanish gives 2, French gives 3 and anything else gives 1.
	/// The method then loads that language's strings and button highlights, gives each checkbox
	/// preference its checked value when unset, and sets the checkbox textures to match.
	/// </summary>
	void SetLanguageWise()
	{
		if(PlayerPrefs.GetInt("LanguageValue")==0)
		{
			if(Application.systemLanguage.ToString().Equals("Spanish"))
			{
				PlayerPrefs.SetInt("LanguageValue", 2);
			}
			else if(Application.systemLanguage.ToString().Equals("French"))
			{
				PlayerPrefs.SetInt("LanguageValue", 3);
			}
			else
			{
				PlayerPrefs.SetInt("LanguageValue", 1);
			}
		}
		
		if(PlayerPrefs.GetInt("LanguageValue")==3)
		{
			LanguageBtnEng.normal.background = LanguageBtnNrm;
			LanguageBtnFrn.normal.background = LanguageBtnHvr;
			LanguageBtnSpn.normal.background = LanguageBtnNrm;
			ParentStr = "Contrôle parental";
			LabelStr = "Avez vous des améliorations à suggérer?";
			SuggestStr = "Votre avis \nest important";
			LanguageStr = "Langue"; 
			EnglishStr = "Anglais";  
			FrenchStr = "Français"; 
			SpanishStr = "Espagnol"; 
			AudioStr = "L'audio"; 
			AForStr = "A Pour"; 
			CapitalLetterStr = "Majuscule";
		}
		else if(PlayerPrefs.GetInt("LanguageValue")==2)
		{
			LanguageBtnEng.normal.background = LanguageBtnNrm;
			LanguageBtnFrn.normal.background = LanguageBtnNrm;
			LanguageBtnSpn.normal.background = LanguageBtnHvr;
			ParentStr = "El control paterno";
			LabelStr = "¿Qué más podemos hacer para mejorar?";
			SuggestStr = "Sugerir";
			LanguageStr = "Idioma"; 
			EnglishStr = "Inglés";  
			FrenchStr = "Francés"; 
			SpanishStr = "Español";
			AudioStr = "Audio";
			AForStr = "A Para";
			CapitalLetterStr = "Mayúscula";
		}
		else
		{
			LanguageBtnEng.normal.background = LanguageBtnHvr;
			LanguageBtnFrn.normal.background = LanguageBtnNrm;
			LanguageBtnSpn.normal.background = LanguageBtnNrm;
			ParentStr = "Parental Control";
			LabelStr = "What else we can do to improve?";
			SuggestStr = "Suggest"; 
			LanguageStr = "Language"; 
			EnglishStr = "English";  
			FrenchStr = "French"; 
			SpanishStr = "Spanish";
			AudioStr = "Audio"; 
			AForStr = "A For"; 
			CapitalLetterStr = "Capital Letter";
		}	
		// An unset SoundValue defaults to checked (1111); the same zero-means-unset rule follows
		// for AudioValue and LettergeValue.
		if(PlayerPrefs.GetInt("SoundValue")==0)
		{
			PlayerPrefs.SetInt("SoundValue", 1111);
		}
		
		if(PlayerPrefs.GetInt("SoundValue")==1111)
		{
			CheckBox.normal.background = CheckedBox;
		}
		else
		{
			CheckBox.normal.background = CheckUnBox;
		}
		if(PlayerPrefs.GetInt("AudioValue")==0)
		{
			PlayerPrefs.SetInt("AudioValue", 11);
		}
		
		if(PlayerPrefs.GetInt("AudioValue")==11)
		{
			CheckBoxBack.normal.background = CheckedBox;
		}
		else
		{
			CheckBoxBack.normal.background = CheckUnBox;
		}
		if(PlayerPrefs.GetInt("LettergeValue")==0)
		{
			PlayerPrefs.SetInt("LettergeValue", 111);
		}
		if(PlayerPrefs.GetInt("LettergeValue")==111)
		{
			CheckBoxAuto.normal.background = CheckedBox;
		}
		else
		{
			CheckBoxAuto.normal.background = CheckUnBox;
		}
		
	}
}
