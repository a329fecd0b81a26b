/*
 * Draws a full-screen IMGUI letter board; when a letter is pressed, it briefly swaps that button's
 * background and loads the "Alphabet" scene. OnGUI opens one window whose function draws a home
 * button and then, through alphabets, one of four layouts chosen from the LettergeValue and
 * LanguageValue player prefs: capitals or small letters, each with indices 0 to 28 when
 * LanguageValue is 2 and 0 to 25 otherwise. A press stores the letter index in the static
 * currentAlphabetFr and sets renderonoff. The next Update saves timeOfAlert, starts the matching
 * motioncall coroutine and loads the scene. Start must run first, because it sets the scale
 * factors that every button size uses.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class FirstAlphabett : MonoBehaviour
{
	/// <summary>
	/// Style passed to GUI.Window in OnGUI, so it paints the background of the full-screen window
	/// that holds every button.
	/// </summary>
	public GUIStyle MainBackground;
	/// <summary>
	/// Style of the home button drawn at the top-left corner by FunctionMainWindow; pressing it
	/// loads "MainScreen".
	/// </summary>
	public GUIStyle AlphaHome;
	/// <summary>
	/// Small-letter button styles, drawn when LettergeValue is not 111. The motioncallSml
	/// coroutines replace their normal.background for 0.2 s. The chc/chh, ll1/ll2 and nn styles are
	/// drawn only in the LanguageValue 2 layout. Each pair writes one shared index (3 or 13), and
	/// both halves of a pair are highlighted together.
	/// </summary>
	public GUIStyle salphabeta;
	public GUIStyle salphabetb;
	public GUIStyle salphabetc;
	public GUIStyle salphabetchc;
	public GUIStyle salphabetchh;
	public GUIStyle salphabetd;
	public GUIStyle salphabete;
	public GUIStyle salphabetf;
	public GUIStyle salphabetg;
	public GUIStyle salphabeth;
	public GUIStyle salphabeti;
	public GUIStyle salphabetj;
	public GUIStyle salphabetk;
	public GUIStyle salphabetl;
	public GUIStyle salphabetll1;
	public GUIStyle salphabetll2;
	public GUIStyle salphabetm;
	public GUIStyle salphabetn;
	public GUIStyle salphabetnn;
	public GUIStyle salphabeto;
	public GUIStyle salphabetp;
	public GUIStyle salphabetq;
	public GUIStyle salphabetr;
	public GUIStyle salphabets;
	public GUIStyle salphabett;
	public GUIStyle salphabetu;
	public GUIStyle salphabetv;
	public GUIStyle salphabetw;
	public GUIStyle salphabetx;
	public GUIStyle salphabety;
	public GUIStyle salphabetz;
	
	/// <summary>
	/// Capital-letter button styles, drawn when LettergeValue is 111. They follow the same pattern
	/// as the small set: CHC/CHH share index 3 and LL1/LL2 share index 13, and both are used only
	/// in the LanguageValue 2 layout.
	/// </summary>
	public GUIStyle CalphabetA;
	public GUIStyle CalphabetB;
	public GUIStyle CalphabetC;
	public GUIStyle CalphabetCHC;
	public GUIStyle CalphabetCHH;
	public GUIStyle CalphabetD;
	public GUIStyle CalphabetE;
	public GUIStyle CalphabetF;
	public GUIStyle CalphabetG;
	public GUIStyle CalphabetH;
	public GUIStyle CalphabetI;
	public GUIStyle CalphabetJ;
	public GUIStyle CalphabetK;
	public GUIStyle CalphabetL;
	public GUIStyle CalphabetLL1;
	public GUIStyle CalphabetLL2;
	public GUIStyle CalphabetM;
	public GUIStyle CalphabetN;
	public GUIStyle CalphabetNN;
	public GUIStyle CalphabetO;
	public GUIStyle CalphabetP;
	public GUIStyle CalphabetQ;
	public GUIStyle CalphabetR;
	public GUIStyle CalphabetS;
	public GUIStyle CalphabetT;
	public GUIStyle CalphabetU;
	public GUIStyle CalphabetV;
	public GUIStyle CalphabetW;
	public GUIStyle CalphabetX;
	public GUIStyle CalphabetY;
	public GUIStyle CalphabetZ;
	/// <summary>
	/// Capital textures that motioncallSpanish and motioncallEnglish place on the pressed button's
	/// normal.background before their 0.2 s wait. CHablphaCHC/CHH and LL1/LL2 are applied as pairs.
	/// </summary>
	public Texture2D CHablphaA;
	public Texture2D CHablphaB;
	public Texture2D CHablphaC;
	public Texture2D CHablphaCHC;
	public Texture2D CHablphaCHH;
	public Texture2D CHablphaD;
	public Texture2D CHablphaE;
	public Texture2D CHablphaF;
	public Texture2D CHablphaG;
	public Texture2D CHablphaH;
	public Texture2D CHablphaI;
	public Texture2D CHablphaJ;
	public Texture2D CHablphaK;
	public Texture2D CHablphaL;
	public Texture2D CHablphaLL1;
	public Texture2D CHablphaLL2;
	public Texture2D CHablphaM;
	public Texture2D CHablphaN;
	public Texture2D CHablphaNN;
	public Texture2D CHablphaO;
	public Texture2D CHablphaP;
	public Texture2D CHablphaQ;
	public Texture2D CHablphaR;
	public Texture2D CHablphaS;
	public Texture2D CHablphaT;
	public Texture2D CHablphaU;
	public Texture2D CHablphaV;
	public Texture2D CHablphaW;
	public Texture2D CHablphaX;
	public Texture2D CHablphaY;
	public Texture2D CHablphaZ;
	
	
	/// <summary>
	/// Capital textures assigned after the 0.2 s wait, which replace the CHablpha texture. Letter N
	/// gets ablphaNNO and NN gets ablphaNNNN.
	/// </summary>
	public Texture2D ablphaAA;
	public Texture2D ablphaBB;
	public Texture2D ablphaCC;
	public Texture2D ablphaCHCCHC;
	public Texture2D ablphaCHHCHH;
	public Texture2D ablphaDD;
	public Texture2D ablphaEE;
	public Texture2D ablphaFF;
	public Texture2D ablphaGG;
	public Texture2D ablphaHH;
	public Texture2D ablphaII;
	public Texture2D ablphaJJ;
	public Texture2D ablphaKK;
	public Texture2D ablphaLL;
	public Texture2D ablphaLL1LL1;
	public Texture2D ablphaLL2LL2;
	public Texture2D ablphaMM;
	public Texture2D ablphaNNO;
	public Texture2D ablphaNNNN;
	public Texture2D ablphaOO;
	public Texture2D ablphaPP;
	public Texture2D ablphaQQ;
	public Texture2D ablphaRR;
	public Texture2D ablphaSS;
	public Texture2D ablphaTT;
	public Texture2D ablphaUU;
	public Texture2D ablphaVV;
	public Texture2D ablphaWW;
	public Texture2D ablphaXX;
	public Texture2D ablphaYY;
	public Texture2D ablphaZZ;
	/// <summary>
	/// Small-letter textures that the motioncallSml coroutines place on the pressed button before
	/// the wait.
	/// </summary>
	public Texture2D shalphaa;
	public Texture2D shalphab;
	public Texture2D shalphac;
	public Texture2D shalphachc;
	public Texture2D shalphachh;
	public Texture2D shalphad;
	public Texture2D shalphae;
	public Texture2D shalphaf;
	public Texture2D shalphag;
	public Texture2D shalphah;
	public Texture2D shalphai;
	public Texture2D shalphaj;
	public Texture2D shalphak;
	public Texture2D shalphal;
	public Texture2D shalphall1;
	public Texture2D shalphall2;
	public Texture2D shalpham;
	public Texture2D shalphan;
	public Texture2D shalphann;
	public Texture2D shalphao;
	public Texture2D shalphap;
	public Texture2D shalphaq;
	public Texture2D shalphar;
	public Texture2D shalphas;
	public Texture2D shalphat;
	public Texture2D shalphau;
	public Texture2D shalphav;
	public Texture2D shalphaw;
	public Texture2D shalphax;
	public Texture2D shalphay;
	public Texture2D shalphaz;
	/// <summary>
	/// Small-letter textures assigned after the 0.2 s wait. Small n gets aablphanno and nn gets
	/// aablphannnn.
	/// </summary>
	public Texture2D aablphaaa;
	public Texture2D aablphabb;
	public Texture2D aablphacc;
	public Texture2D aablphachcchc;
	public Texture2D aablphachhchh;
	public Texture2D aablphadd;
	public Texture2D aablphaee;
	public Texture2D aablphaff;
	public Texture2D aablphagg;
	public Texture2D aablphahh;
	public Texture2D aablphaii;
	public Texture2D aablphajj;
	public Texture2D aablphakk;
	public Texture2D aablphall;
	public Texture2D aablphall1ll1;
	public Texture2D aablphall2ll2;
	public Texture2D aablphamm;
	public Texture2D aablphanno;
	public Texture2D aablphannnn;
	public Texture2D aablphaoo;
	public Texture2D aablphapp;
	public Texture2D aablphaqq;
	public Texture2D aablpharr;
	public Texture2D aablphass;
	public Texture2D aablphatt;
	public Texture2D aablphauu;
	public Texture2D aablphavv;
	public Texture2D aablphaww;
	public Texture2D aablphaxx;
	public Texture2D aablphayy;
	public Texture2D aablphazz;
	
	/// <summary>
	/// Hand-off flag between OnGUI and Update. A button press in alphabets sets it. The coroutine
	/// that Update starts clears it before its first yield, so the load block does not repeat on
	/// the next frame. If no coroutine branch matches the index, the flag stays true.
	/// </summary>
	public bool renderonoff;
	
	/// <summary>
	/// Index of the pressed letter within the active layout: 0 to 28 when LanguageValue is 2, 0 to
	/// 25 otherwise. It is static, so its value belongs to the class and outlives this component
	/// when Update loads the next scene.
	/// </summary>
	[System.NonSerialized]
	public static int currentAlphabetFr;
	
	/// <summary>
	/// Press counter. Start loads it from the "timeOfAlert" pref, each press on E or a later letter
	/// adds one, Update writes it back when a press is handled, and OnApplicationQuit resets the
	/// stored pref to 0.
	/// </summary>
	public int timeOfAlert;
	
	/// <summary>
	/// Horizontal scale factor relative to a 2048-pixel-wide design. Button widths are multiplied
	/// by it; for example, 300*width gives 150 pixels on a 1024-wide screen.
	/// </summary>
	private float width;
	/// <summary>
	/// Vertical scale factor relative to a 1536-pixel-high design, used for button heights.
	/// </summary>
	private float height;
	private Vector2 resolution;
	
	
	// Use this for initialization
	
	public virtual void Start()
	{
		// check the resolution of device
		
		width = Screen.width / 2048.0f; 
		// On a 1024x768 screen, width and height are both 0.5, so letter buttons become 150x175
		// and the home button 100x125.
		height = Screen.height / 1536.0f;
		resolution = new Vector2(Screen.width, Screen.height);
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so 0 means no language has been stored
		// yet. In that case the system language decides: English gives 1, Spanish gives 2 and
		// French gives 3. Any other system language leaves the pref at 0, and the check runs again
		// on the next Start.
		if(PlayerPrefs.GetInt("LanguageValue") == 0)
		{
			if(Application.systemLanguage.ToString().Equals("English"))
			PlayerPrefs.SetInt("LanguageValue",1);
			else if(Application.systemLanguage.ToString().Equals("Spanish"))
			PlayerPrefs.SetInt("LanguageValue",2);
			else if(Application.systemLanguage.ToString().Equals("French"))
			PlayerPrefs.SetInt("LanguageValue",3);
		}
		else	if(PlayerPrefs.GetInt("LanguageValue") == 1)	PlayerPrefs.SetInt("LanguageValue",1);
		else	if(PlayerPrefs.GetInt("LanguageValue") == 2)	PlayerPrefs.SetInt("LanguageValue",2);
		else	PlayerPrefs.SetInt("LanguageValue",3);
		
		
		// A missing key reads as 0, and writing the value straight back makes sure the key exists
		// afterwards.
		timeOfAlert = PlayerPrefs.GetInt("timeOfAlert");
		PlayerPrefs.SetInt("timeOfAlert",timeOfAlert);
		// Records 1 under "screennumberclick" each time this component starts.
		PlayerPrefs.SetInt("screennumberclick",1);
	}
	
	// Update is called once per frame
	
	public virtual void Update()
	{
		// The block runs exactly when renderonoff is true, meaning a letter was pressed during the
		// last OnGUI.
		if(renderonoff)
		{
			// Persists the count that alphabets incremented during OnGUI before the scene changes.
			PlayerPrefs.SetInt("timeOfAlert",timeOfAlert);
			
			// LettergeValue 111 selects the capital styles, which are the same ones alphabets
			// drew, so the coroutine highlights the style of the button actually pressed.
			// LanguageValue 2 must also match, because it decides which index numbering (0–28 or
			// 0–25) was written to currentAlphabetFr.
			if(PlayerPrefs.GetInt("LettergeValue") == 111)
			{		
				if(PlayerPrefs.GetInt("LanguageValue") == 2)
				{
					// StartCoroutine runs the iterator up to its first yield immediately. The
					// background swap and the clearing of renderonoff therefore happen here,
					// before the LoadLevel call below.
					StartCoroutine(motioncallSpanish());
				}
				else
				{
					// Covers every LanguageValue other than 2, matching the 26-index capital
					// layout in alphabets.
					StartCoroutine(motioncallEnglish());
				}
			}
			else
			{
				// LettergeValue is anything but 111 here, and by this point that means 222. Update
				// rewrites 0 to 111 and every other value to 222 on each frame, and the first
				// Update runs before the first OnGUI.
				if(PlayerPrefs.GetInt("LanguageValue") == 2)
				{
					StartCoroutine(motioncallSmlSpanish());
				}
				else
				{
					// Small-letter counterpart for every LanguageValue other than 2.
					StartCoroutine(motioncallSmlEnglish());
				}
			}
			
			// Loads the "Alphabet" scene in the same frame as the press is handled. The
			// coroutine's restore step runs 0.2 s later only if this object is still alive then,
			// because coroutines stop when their GameObject is destroyed.
			Application.LoadLevel("Alphabet");
		}
		
		// Normalises the letter-case pref on every frame: a missing key (0) or 111 becomes 111, so
		// capitals are the default, and any other value becomes 222. This runs after the press
		// block, so the block above reads the value as it was at the start of the frame.
		if(PlayerPrefs.GetInt("LettergeValue") == 0 || PlayerPrefs.GetInt("LettergeValue") == 111)
		PlayerPrefs.SetInt("LettergeValue",111);
		else 	PlayerPrefs.SetInt("LettergeValue",222);
		
	}
	
	/// <summary>
	/// Resets the stored press count when the application exits, so the next Start loads 0.
	/// </summary>
	public virtual void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("timeOfAlert",0);
	}
	
	/// <summary>
	/// OnGUI can run several times per frame, once for each GUI event. GUI.Button reports a click
	/// only on the event that completes it, so renderonoff is set once per press.
	/// </summary>
	public virtual void OnGUI()
	{
		// The window covers the whole screen from (0,0). Button rectangles inside the window
		// function are relative to the window, so here they coincide with screen coordinates.
		Rect rect = new Rect(0,0,Screen.width,Screen.height);
		
		// Window id 0 draws through FunctionMainWindow with an empty title and the MainBackground
		// style.
		rect = GUI.Window(0,rect,FunctionMainWindow,string.Empty ,MainBackground);
	}
	/// <summary>
	/// Window callback. It draws the home button first and then the letter grid, so a home press
	/// and a letter press are handled in the same event pass.
	/// </summary>
	public virtual void FunctionMainWindow(int windowID)
	{
		// Screen.width/Screen.width is integer division and equals 1 for any nonzero size, so the
		// home button sits at (1,1). On a 2048x1536 screen it is 200x250 pixels.
		if(GUI.Button(new Rect(Screen.width/Screen.width,Screen.height/Screen.height,200*width,250*height),string.Empty,AlphaHome))
		{
			Application.LoadLevel("MainScreen");
		}
		
		// Draws the letter layout that matches the current prefs; see alphabets.
		alphabets();
	}
	
	/// <summary>
	/// Draws one of four grids. Every button has size 300*width by 350*height and is placed at
	/// Screen.width/a and Screen.height/b. When a division uses two ints, such as Screen.width/12,
	/// the result is truncated. For example, 1000/12 gives 83, and 768/14 gives 54 rather than
	/// 54.86. Each press writes currentAlphabetFr and sets renderonoff. From E onward, a press also
	/// increments timeOfAlert.
	/// </summary>
	public virtual void alphabets()
	{
		// The outer if has no braces. The first else below pairs with the inner LanguageValue
		// test, and the later "else if" pairs with this LettergeValue test. The four branches are:
		// capitals with LanguageValue 2, other capitals, small letters with LanguageValue 2, and
		// other small letters.
		if(PlayerPrefs.GetInt("LettergeValue") == 111)
		if(PlayerPrefs.GetInt("LanguageValue") == 2)	
		{
			// Capital layout for LanguageValue 2 has 31 buttons on four rows at Screen.height/14,
			// /3.6, /1.95 and /1.35. On 1536 pixels these are y = 109, 426.7, 787.7 and 1137.8.
			// Top-row x on 2048 pixels: A 170, B 422.3, C 660.6.
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/14,300*width,350*height),string.Empty,CalphabetA))
			{
				currentAlphabetFr = 0;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/14,300*width,350*height),string.Empty,CalphabetB))
			{
				currentAlphabetFr = 1;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/14,300*width,350*height),string.Empty,CalphabetC))
			{
				currentAlphabetFr = 2;
				renderonoff = true;
			}
			
			// CHC and CHH are two adjacent buttons (x 853.3 and 999.0 on 2048) that both set index
			// 3. motioncallSpanish then highlights both halves together, and D moves to index 4.
			if(GUI.Button(new Rect(Screen.width/2.4f,Screen.height/14,300*width,350*height),string.Empty,CalphabetCHC))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/2.05f,Screen.height/14,300*width,350*height),string.Empty,CalphabetCHH))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/14,300*width,350*height),string.Empty,CalphabetD))
			{
				currentAlphabetFr = 4;
				renderonoff = true;
			}
			// From E on, presses also increment timeOfAlert. A, B, C, the CH pair and D set only
			// the index.
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/14,300*width,350*height),string.Empty,CalphabetE))
			{
				currentAlphabetFr = 5;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/14,300*width,350*height),string.Empty,CalphabetF))
			{
				currentAlphabetFr = 6;
				renderonoff = true;
				timeOfAlert++;
			}
			// Second row starts at the same x as A (Screen.width/12) and holds G to LL2, indices 7
			// to 13.
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetG))
			{
				currentAlphabetFr = 7;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetH))
			{
				currentAlphabetFr = 8;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetI))
			{
				currentAlphabetFr = 9;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.24f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetJ))
			{
				currentAlphabetFr = 10;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetK))
			{
				currentAlphabetFr = 11;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetL))
			{
				currentAlphabetFr = 12;
				renderonoff = true;
				timeOfAlert++;
			}
			// LL1 and LL2 both set index 13, like the CH pair. LL2 sits at Screen.width/1.17,
			// which is 1750.4 on 2048, so its 300-pixel width ends at 2050.4, just past that edge.
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetLL1))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.17f,Screen.height/3.6f,300*width,350*height),string.Empty,CalphabetLL2))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			// Third row, M to R, indices 14 to 20. NN takes index 16 between N and O.
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetM))
			{
				currentAlphabetFr = 14;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetN))
			{
				currentAlphabetFr = 15;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetNN))
			{
				currentAlphabetFr = 16;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.24f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetO))
			{
				currentAlphabetFr = 17;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetP))
			{
				currentAlphabetFr = 18;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetQ))
			{
				currentAlphabetFr = 19;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/1.95f,300*width,350*height),string.Empty,CalphabetR))
			{
				currentAlphabetFr = 20;
				renderonoff = true;
				timeOfAlert++;
			}
			// Fourth row, S to Z, indices 21 to 28. It starts further left at Screen.width/40 (51
			// on 2048) so eight buttons fit. Z at /1.18 lands at 1735.6.
			if(GUI.Button(new Rect(Screen.width/40,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetS))
			{
				currentAlphabetFr = 21;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/7.5f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetT))
			{
				currentAlphabetFr = 22;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.2f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetU))
			{
				currentAlphabetFr = 23;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.8f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetV))
			{
				currentAlphabetFr = 24;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.05f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetW))
			{
				currentAlphabetFr = 25;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.62f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetX))
			{
				currentAlphabetFr = 26;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.36f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetY))
			{
				currentAlphabetFr = 27;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.18f,Screen.height/1.35f,300*width,350*height),string.Empty,CalphabetZ))
			{
				currentAlphabetFr = 28;
				renderonoff = true;
				timeOfAlert++;
			}
		}
		else
		{
			
			// Capital layout for any LanguageValue other than 2 has 26 buttons and indices 0 to 25
			// with no digraph buttons. Rows sit at Screen.height/16, /3.7, /2 and /1.38, which on
			// 1536 is y = 96, 415.1, 768 and 1113.0.
			if(GUI.Button(new Rect(Screen.width/7.8f,Screen.height/16,300*width,350*height),string.Empty,CalphabetA))
			{
				currentAlphabetFr = 0;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/4.2f,Screen.height/16,300*width,350*height),string.Empty,CalphabetB))
			{
				currentAlphabetFr = 1;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/2.98f,Screen.height/16,300*width,350*height),string.Empty,CalphabetC))
			{
				currentAlphabetFr = 2;
				renderonoff = true;
			}
			// Without the CH pair, D takes index 3 here. The same number means C-H in the 29-index
			// layout, and motioncallEnglish maps it back to D.
			if(GUI.Button(new Rect(Screen.width/2.22f,Screen.height/16,300*width,350*height),string.Empty,CalphabetD))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			// Counting starts at E here too, which is index 4 in this layout.
			if(GUI.Button(new Rect(Screen.width/1.78f,Screen.height/16,300*width,350*height),string.Empty,CalphabetE))
			{
				currentAlphabetFr = 4;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.48f,Screen.height/16,300*width,350*height),string.Empty,CalphabetF))
			{
				currentAlphabetFr = 5;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.28f,Screen.height/16,300*width,350*height),string.Empty,CalphabetG))
			{
				currentAlphabetFr = 6;
				renderonoff = true;
				timeOfAlert++;
			}
			// Second row, H to M, six buttons starting at Screen.width/6.1 (335.7 on 2048). Row
			// four reuses these x positions.
			if(GUI.Button(new Rect(Screen.width/6.1f,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetH))
			{
				currentAlphabetFr = 7;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetI))
			{
				currentAlphabetFr = 8;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.6f,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetJ))
			{
				currentAlphabetFr = 9;
				renderonoff = true;
				timeOfAlert++;
			}
			// Screen.width/2 is integer division, so on an odd width such as 1025 the button lands
			// at 512.
			if(GUI.Button(new Rect(Screen.width/2,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetK))
			{
				currentAlphabetFr = 10;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetL))
			{
				currentAlphabetFr = 11;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/3.7f,300*width,350*height),string.Empty,CalphabetM))
			{
				currentAlphabetFr = 12;
				renderonoff = true;
				timeOfAlert++;
			}
			// Third row, N to T, seven buttons. It starts at Screen.width/8.7 (235.4 on 2048),
			// further left than the top row's 7.8.
			if(GUI.Button(new Rect(Screen.width/8.7f,Screen.height/2,300*width,350*height),string.Empty,CalphabetN))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.5f,Screen.height/2,300*width,350*height),string.Empty,CalphabetO))
			{
				currentAlphabetFr = 14;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.98f,Screen.height/2,300*width,350*height),string.Empty,CalphabetP))
			{
				currentAlphabetFr = 15;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.22f,Screen.height/2,300*width,350*height),string.Empty,CalphabetQ))
			{
				currentAlphabetFr = 16;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.78f,Screen.height/2,300*width,350*height),string.Empty,CalphabetR))
			{
				currentAlphabetFr = 17;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.48f,Screen.height/2,300*width,350*height),string.Empty,CalphabetS))
			{
				currentAlphabetFr = 18;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.28f,Screen.height/2,300*width,350*height),string.Empty,CalphabetT))
			{
				currentAlphabetFr = 19;
				renderonoff = true;
				timeOfAlert++;
			}
			// Fourth row, U to Z, uses the same six x positions as the second row.
			if(GUI.Button(new Rect(Screen.width/6.1f,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetU))
			{
				currentAlphabetFr = 20;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetV))
			{
				currentAlphabetFr = 21;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.6f,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetW))
			{
				currentAlphabetFr = 22;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetX))
			{
				currentAlphabetFr = 23;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetY))
			{
				currentAlphabetFr = 24;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/1.38f,300*width,350*height),string.Empty,CalphabetZ))
			{
				currentAlphabetFr = 25;
				renderonoff = true;
				timeOfAlert++;
			}
		}
		
		else if(PlayerPrefs.GetInt("LanguageValue") == 2)		
		{
			// Small-letter layout for LanguageValue 2, with the same index plan (0 to 28) and rows
			// as the capital version, so motioncallSmlSpanish can share the numbering.
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/14,300*width,350*height),string.Empty,salphabeta))
			{
				currentAlphabetFr = 0;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/14,300*width,350*height),string.Empty,salphabetb))
			{
				currentAlphabetFr = 1;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/14,300*width,350*height),string.Empty,salphabetc))
			{
				currentAlphabetFr = 2;
				renderonoff = true;
			}
			// The ch halves here differ from the capitals in position. chc is at Screen.height/13
			// (118 on 1536) and chh at /2.1 and /16 (975.2, 96), while the other top-row letters
			// use /14 (109).
			if(GUI.Button(new Rect(Screen.width/2.4f,Screen.height/13,300*width,350*height),string.Empty,salphabetchc))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/2.1f,Screen.height/16,300*width,350*height),string.Empty,salphabetchh))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/14,300*width,350*height),string.Empty,salphabetd))
			{
				currentAlphabetFr = 4;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/14,300*width,350*height),string.Empty,salphabete))
			{
				currentAlphabetFr = 5;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/14,300*width,350*height),string.Empty,salphabetf))
			{
				currentAlphabetFr = 6;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetg))
			{
				currentAlphabetFr = 7;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabeth))
			{
				currentAlphabetFr = 8;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabeti))
			{
				currentAlphabetFr = 9;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.24f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetj))
			{
				currentAlphabetFr = 10;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetk))
			{
				currentAlphabetFr = 11;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetl))
			{
				currentAlphabetFr = 12;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetll1))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			// ll2 sits at Screen.width/1.19 (1721 on 2048), slightly left of capital LL2's /1.17.
			if(GUI.Button(new Rect(Screen.width/1.19f,Screen.height/3.6f,300*width,350*height),string.Empty,salphabetll2))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/12,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetm))
			{
				currentAlphabetFr = 14;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.85f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetn))
			{
				currentAlphabetFr = 15;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.1f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetnn))
			{
				currentAlphabetFr = 16;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.24f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabeto))
			{
				currentAlphabetFr = 17;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.71f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetp))
			{
				currentAlphabetFr = 18;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.45f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetq))
			{
				currentAlphabetFr = 19;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.26f,Screen.height/1.95f,300*width,350*height),string.Empty,salphabetr))
			{
				currentAlphabetFr = 20;
				renderonoff = true;
				timeOfAlert++;
			}
			// Same eight-button bottom row as the capitals, indices 21 to 28.
			if(GUI.Button(new Rect(Screen.width/40,Screen.height/1.35f,300*width,350*height),string.Empty,salphabets))
			{
				currentAlphabetFr = 21;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/7.5f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabett))
			{
				currentAlphabetFr = 22;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.2f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabetu))
			{
				currentAlphabetFr = 23;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.8f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabetv))
			{
				currentAlphabetFr = 24;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.05f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabetw))
			{
				currentAlphabetFr = 25;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.62f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabetx))
			{
				currentAlphabetFr = 26;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.36f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabety))
			{
				currentAlphabetFr = 27;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.18f,Screen.height/1.35f,300*width,350*height),string.Empty,salphabetz))
			{
				currentAlphabetFr = 28;
				renderonoff = true;
				timeOfAlert++;
			}
		}
		else
		{
			// Small-letter layout for every LanguageValue other than 2, indices 0 to 25. Rows
			// match the 26-index capital grid, except that the first button starts at
			// Screen.width/8.7 (235.4) instead of /7.8.
			if(GUI.Button(new Rect(Screen.width/8.7f,Screen.height/16,300*width,350*height),string.Empty,salphabeta))
			{
				currentAlphabetFr = 0;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/4.5f,Screen.height/16,300*width,350*height),string.Empty,salphabetb))
			{
				currentAlphabetFr = 1;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/2.98f,Screen.height/16,300*width,350*height),string.Empty,salphabetc))
			{
				currentAlphabetFr = 2;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/2.22f,Screen.height/16,300*width,350*height),string.Empty,salphabetd))
			{
				currentAlphabetFr = 3;
				renderonoff = true;
			}
			if(GUI.Button(new Rect(Screen.width/1.78f,Screen.height/16,300*width,350*height),string.Empty,salphabete))
			{
				currentAlphabetFr = 4;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.48f,Screen.height/16,300*width,350*height),string.Empty,salphabetf))
			{
				currentAlphabetFr = 5;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.28f,Screen.height/16,300*width,350*height),string.Empty,salphabetg))
			{
				currentAlphabetFr = 6;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/6.1f,Screen.height/3.7f,300*width,350*height),string.Empty,salphabeth))
			{
				currentAlphabetFr = 7;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/3.7f,300*width,350*height),string.Empty,salphabeti))
			{
				currentAlphabetFr = 8;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.6f,Screen.height/3.7f,300*width,350*height),string.Empty,salphabetj))
			{
				currentAlphabetFr = 9;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2,Screen.height/3.7f,300*width,350*height),string.Empty,salphabetk))
			{
				currentAlphabetFr = 10;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/3.7f,300*width,350*height),string.Empty,salphabetl))
			{
				currentAlphabetFr = 11;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/3.7f,300*width,350*height),string.Empty,salphabetm))
			{
				currentAlphabetFr = 12;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/8.7f,Screen.height/2,300*width,350*height),string.Empty,salphabetn))
			{
				currentAlphabetFr = 13;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/4.5f,Screen.height/2,300*width,350*height),string.Empty,salphabeto))
			{
				currentAlphabetFr = 14;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.98f,Screen.height/2,300*width,350*height),string.Empty,salphabetp))
			{
				currentAlphabetFr = 15;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.22f,Screen.height/2,300*width,350*height),string.Empty,salphabetq))
			{
				currentAlphabetFr = 16;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.78f,Screen.height/2,300*width,350*height),string.Empty,salphabetr))
			{
				currentAlphabetFr = 17;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.48f,Screen.height/2,300*width,350*height),string.Empty,salphabets))
			{
				currentAlphabetFr = 18;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.28f,Screen.height/2,300*width,350*height),string.Empty,salphabett))
			{
				currentAlphabetFr = 19;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/6.1f,Screen.height/1.38f,300*width,350*height),string.Empty,salphabetu))
			{
				currentAlphabetFr = 20;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/3.6f,Screen.height/1.38f,300*width,350*height),string.Empty,salphabetv))
			{
				currentAlphabetFr = 21;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2.6f,Screen.height/1.38f,300*width,350*height),string.Empty,salphabetw))
			{
				currentAlphabetFr = 22;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/2,Screen.height/1.38f,300*width,350*height),string.Empty,salphabetx))
			{
				currentAlphabetFr = 23;
				renderonoff = true;
				timeOfAlert++;
			}
			if(GUI.Button(new Rect(Screen.width/1.65f,Screen.height/1.38f,300*width,350*height),string.Empty,salphabety))
			{
				currentAlphabetFr = 24;
				renderonoff = true;
				timeOfAlert++;
			}
			// Last button; z gets index 25, which motioncallSmlEnglish handles.
			if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/1.38f,300*width,350*height),string.Empty,salphabetz))
			{
				currentAlphabetFr = 25;
				renderonoff = true;
				timeOfAlert++;
			}
		}
		
	}
	
	/// <summary>
	/// Briefly highlights the capital button for currentAlphabetFr using the 0 to 28 numbering of
	/// the LanguageValue 2 layout. Each branch sets the CHablpha texture, clears renderonoff, waits
	/// 0.2 s and then assigns the matching ablpha texture. Indices 3 and 13 change two styles at
	/// once. Any other index matches no branch, so nothing changes and renderonoff stays set.
	/// </summary>
	public virtual IEnumerator motioncallSpanish()
	{
		if(currentAlphabetFr == 0)
		{
			// GUIStyle is a reference type, so changing normal.background changes how the shared
			// CalphabetA style is drawn on the next OnGUI.
			CalphabetA.normal.background = CHablphaA;
			// Clearing the flag before the yield means it is already false when Update continues
			// after StartCoroutine returns.
			renderonoff = false;
			// Suspends this branch for 0.2 s of scaled time. Update goes on to load the scene in
			// the meantime.
			yield return new WaitForSeconds(0.2f);
			// The restore assigns ablphaAA rather than whatever texture the style held before the
			// press.
			CalphabetA.normal.background = ablphaAA;
		}
		
		else if(currentAlphabetFr == 1)
		{
			CalphabetB.normal.background = CHablphaB;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetB.normal.background = ablphaBB;
		}
		
		else if(currentAlphabetFr == 2)
		{
			CalphabetC.normal.background = CHablphaC;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetC.normal.background = ablphaCC;
		}
		
		else if(currentAlphabetFr == 3)
		{
			// Index 3 covers both CH halves, so both styles get their pressed texture before the
			// single wait and are both restored after it.
			CalphabetCHC.normal.background = CHablphaCHC;
			CalphabetCHH.normal.background = CHablphaCHH;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetCHC.normal.background = ablphaCHCCHC;
			CalphabetCHH.normal.background = ablphaCHHCHH;
		}
		
		else if(currentAlphabetFr == 4)
		{
			CalphabetD.normal.background = CHablphaD;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetD.normal.background = ablphaDD;
		}
		
		else if(currentAlphabetFr == 5)
		{
			CalphabetE.normal.background = CHablphaE;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetE.normal.background = ablphaEE;
		}
		
		else if(currentAlphabetFr == 6)
		{
			CalphabetF.normal.background = CHablphaF;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetF.normal.background = ablphaFF;
		}
		
		else if(currentAlphabetFr == 7)
		{
			CalphabetG.normal.background = CHablphaG;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetG.normal.background = ablphaGG;
		}
		
		else if(currentAlphabetFr == 8)
		{
			CalphabetH.normal.background = CHablphaH;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetH.normal.background = ablphaHH;
		}
		
		else if(currentAlphabetFr == 9)
		{
			CalphabetI.normal.background = CHablphaI;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetI.normal.background = ablphaII;
		}
		
		else if(currentAlphabetFr == 10)
		{
			CalphabetJ.normal.background = CHablphaJ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetJ.normal.background = ablphaJJ;
		}
		
		else if(currentAlphabetFr == 11)
		{
			CalphabetK.normal.background = CHablphaK;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetK.normal.background = ablphaKK;
		}
		
		else if(currentAlphabetFr == 12)
		{
			CalphabetL.normal.background = CHablphaL;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetL.normal.background = ablphaLL;
		}
		
		else if(currentAlphabetFr == 13)
		{
			// Index 13 covers both LL halves, changed and restored together like the CH pair.
			CalphabetLL1.normal.background = CHablphaLL1;
			CalphabetLL2.normal.background = CHablphaLL2;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetLL1.normal.background = ablphaLL1LL1;
			CalphabetLL2.normal.background = ablphaLL2LL2;
		}
		
		else if(currentAlphabetFr == 14)
		{
			CalphabetM.normal.background = CHablphaM;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetM.normal.background = ablphaMM;
		}
		
		else if(currentAlphabetFr == 15)
		{
			CalphabetN.normal.background = CHablphaN;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			// N is restored to ablphaNNO. The same texture is used for N in motioncallEnglish.
			CalphabetN.normal.background = ablphaNNO;
		}
		
		else if(currentAlphabetFr == 16)
		{
			CalphabetNN.normal.background = CHablphaNN;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetNN.normal.background = ablphaNNNN;
		}
		
		else if(currentAlphabetFr == 17)
		{
			CalphabetO.normal.background = CHablphaO;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetO.normal.background = ablphaOO;
		}
		
		else if(currentAlphabetFr == 18)
		{
			CalphabetP.normal.background = CHablphaP;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetP.normal.background = ablphaPP;
		}
		
		else if(currentAlphabetFr == 19)
		{
			CalphabetQ.normal.background = CHablphaQ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetQ.normal.background = ablphaQQ;
		}
		
		else if(currentAlphabetFr == 20)
		{
			CalphabetR.normal.background = CHablphaR;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetR.normal.background = ablphaRR;
		}
		
		else if(currentAlphabetFr == 21)
		{
			CalphabetS.normal.background = CHablphaS;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetS.normal.background = ablphaSS;
		}
		
		else if(currentAlphabetFr == 22)
		{
			CalphabetT.normal.background = CHablphaT;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetT.normal.background = ablphaTT;
		}
		
		else if(currentAlphabetFr == 23)
		{
			CalphabetU.normal.background = CHablphaU;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetU.normal.background = ablphaUU;
		}
		
		else if(currentAlphabetFr == 24)
		{
			CalphabetV.normal.background = CHablphaV;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetV.normal.background = ablphaVV;
		}
		
		else if(currentAlphabetFr == 25)
		{
			CalphabetW.normal.background = CHablphaW;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetW.normal.background = ablphaWW;
		}
		
		else if(currentAlphabetFr == 26)
		{
			CalphabetX.normal.background = CHablphaX;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetX.normal.background = ablphaXX;
		}
		
		else if(currentAlphabetFr == 27)
		{
			CalphabetY.normal.background = CHablphaY;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetY.normal.background = ablphaYY;
		}
		
		else if(currentAlphabetFr == 28)
		{
			CalphabetZ.normal.background = CHablphaZ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			// Index 28 is the last one this layout produces, for Z.
			CalphabetZ.normal.background = ablphaZZ;
		}
		
	}
	
	/// <summary>
	/// Capital highlight for the 26-index layout used when LanguageValue is not 2, with the same
	/// swap, clear, wait and restore steps per branch. Indices run 0 to 25 with no digraph styles,
	/// so for example 3 means D and 13 means N. An index of 26 to 28 left over from the other
	/// layout matches no branch and leaves renderonoff set.
	/// </summary>
	public virtual IEnumerator motioncallEnglish()
	{
		if(currentAlphabetFr == 0)
		{
			CalphabetA.normal.background = CHablphaA;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetA.normal.background = ablphaAA;
		}
		
		else if(currentAlphabetFr == 1)
		{
			CalphabetB.normal.background = CHablphaB;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetB.normal.background = ablphaBB;
		}
		
		else if(currentAlphabetFr == 2)
		{
			CalphabetC.normal.background = CHablphaC;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetC.normal.background = ablphaCC;
		}
		
		else if(currentAlphabetFr == 3)
		{
			// Index 3 is D in this numbering, whereas motioncallSpanish treats 3 as the CH pair.
			CalphabetD.normal.background = CHablphaD;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetD.normal.background = ablphaDD;
		}
		
		else if(currentAlphabetFr == 4)
		{
			CalphabetE.normal.background = CHablphaE;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetE.normal.background = ablphaEE;
		}
		
		else if(currentAlphabetFr == 5)
		{
			CalphabetF.normal.background = CHablphaF;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetF.normal.background = ablphaFF;
		}
		
		else if(currentAlphabetFr == 6)
		{
			CalphabetG.normal.background = CHablphaG;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetG.normal.background = ablphaGG;
		}
		
		else if(currentAlphabetFr == 7)
		{
			CalphabetH.normal.background = CHablphaH;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetH.normal.background = ablphaHH;
		}
		
		else if(currentAlphabetFr == 8)
		{
			CalphabetI.normal.background = CHablphaI;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetI.normal.background = ablphaII;
		}
		
		else if(currentAlphabetFr == 9)
		{
			CalphabetJ.normal.background = CHablphaJ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetJ.normal.background = ablphaJJ;
		}
		
		else if(currentAlphabetFr == 10)
		{
			CalphabetK.normal.background = CHablphaK;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetK.normal.background = ablphaKK;
		}
		
		else if(currentAlphabetFr == 11)
		{
			CalphabetL.normal.background = CHablphaL;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetL.normal.background = ablphaLL;
		}
		
		else if(currentAlphabetFr == 12)
		{
			CalphabetM.normal.background = CHablphaM;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetM.normal.background = ablphaMM;
		}
		
		else if(currentAlphabetFr == 13)
		{
			CalphabetN.normal.background = CHablphaN;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			// Index 13 is N here and gets the same ablphaNNO restore texture as in the 29-index
			// version.
			CalphabetN.normal.background = ablphaNNO;
		}
		
		else if(currentAlphabetFr == 14)
		{
			CalphabetO.normal.background = CHablphaO;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetO.normal.background = ablphaOO;
		}
		
		else if(currentAlphabetFr == 15)
		{
			CalphabetP.normal.background = CHablphaP;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetP.normal.background = ablphaPP;
		}
		
		else if(currentAlphabetFr == 16)
		{
			CalphabetQ.normal.background = CHablphaQ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetQ.normal.background = ablphaQQ;
		}
		
		else if(currentAlphabetFr == 17)
		{
			CalphabetR.normal.background = CHablphaR;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetR.normal.background = ablphaRR;
		}
		
		else if(currentAlphabetFr == 18)
		{
			CalphabetS.normal.background = CHablphaS;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetS.normal.background = ablphaSS;
		}
		
		else if(currentAlphabetFr == 19)
		{
			CalphabetT.normal.background = CHablphaT;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetT.normal.background = ablphaTT;
		}
		
		else if(currentAlphabetFr == 20)
		{
			CalphabetU.normal.background = CHablphaU;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetU.normal.background = ablphaUU;
		}
		
		else if(currentAlphabetFr == 21)
		{
			CalphabetV.normal.background = CHablphaV;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetV.normal.background = ablphaVV;
		}
		
		else if(currentAlphabetFr == 22)
		{
			CalphabetW.normal.background = CHablphaW;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetW.normal.background = ablphaWW;
		}
		
		else if(currentAlphabetFr == 23)
		{
			CalphabetX.normal.background = CHablphaX;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetX.normal.background = ablphaXX;
		}
		
		else if(currentAlphabetFr == 24)
		{
			CalphabetY.normal.background = CHablphaY;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetY.normal.background = ablphaYY;
		}
		
		else if(currentAlphabetFr == 25)
		{
			CalphabetZ.normal.background = CHablphaZ;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			CalphabetZ.normal.background = ablphaZZ;
		}
		
	}
	
	/// <summary>
	/// Small-letter counterpart of motioncallSpanish, using the shalpha textures before the 0.2 s
	/// wait and the aablpha textures after it, with indices 0 to 28. Update calls it when
	/// LettergeValue is not 111 and LanguageValue is 2, the same condition under which alphabets
	/// drew these styles.
	/// </summary>
	public virtual IEnumerator motioncallSmlSpanish()
	{
		if(currentAlphabetFr == 0)
		{
			salphabeta.normal.background = shalphaa;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeta.normal.background = aablphaaa;
		}
		
		else if(currentAlphabetFr == 1)
		{
			salphabetb.normal.background = shalphab;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetb.normal.background = aablphabb;
		}
		
		else if(currentAlphabetFr == 2)
		{
			salphabetc.normal.background = shalphac;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetc.normal.background = aablphacc;
		}
		
		else if(currentAlphabetFr == 3)
		{
			// Index 3 highlights both ch halves, matching the two small buttons that set it.
			salphabetchc.normal.background = shalphachc;
			salphabetchh.normal.background = shalphachh;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetchc.normal.background = aablphachcchc;
			salphabetchh.normal.background = aablphachhchh;
		}
		
		else if(currentAlphabetFr == 4)
		{
			salphabetd.normal.background = shalphad;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetd.normal.background = aablphadd;
		}
		
		else if(currentAlphabetFr == 5)
		{
			salphabete.normal.background = shalphae;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabete.normal.background = aablphaee;
		}
		
		else if(currentAlphabetFr == 6)
		{
			salphabetf.normal.background = shalphaf;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetf.normal.background = aablphaff;
		}
		
		else if(currentAlphabetFr == 7)
		{
			salphabetg.normal.background = shalphag;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetg.normal.background = aablphagg;
		}
		
		else if(currentAlphabetFr == 8)
		{
			salphabeth.normal.background = shalphah;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeth.normal.background = aablphahh;
		}
		
		else if(currentAlphabetFr == 9)
		{
			salphabeti.normal.background = shalphai;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeti.normal.background = aablphaii;
		}
		
		else if(currentAlphabetFr == 10)
		{
			salphabetj.normal.background = shalphaj;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetj.normal.background = aablphajj;
		}
		
		else if(currentAlphabetFr == 11)
		{
			salphabetk.normal.background = shalphak;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetk.normal.background = aablphakk;
		}
		
		else if(currentAlphabetFr == 12)
		{
			salphabetl.normal.background = shalphal;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetl.normal.background = aablphall;
		}
		
		else if(currentAlphabetFr == 13)
		{
			// Index 13 highlights both ll halves at once.
			salphabetll1.normal.background = shalphall1;
			salphabetll2.normal.background = shalphall2;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetll1.normal.background = aablphall1ll1;
			salphabetll2.normal.background = aablphall2ll2;
		}
		
		else if(currentAlphabetFr == 14)
		{
			salphabetm.normal.background = shalpham;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetm.normal.background = aablphamm;
		}
		
		else if(currentAlphabetFr == 15)
		{
			salphabetn.normal.background = shalphan;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			// Small n is restored to aablphanno, and nn (index 16) to aablphannnn.
			salphabetn.normal.background = aablphanno;
		}
		
		else if(currentAlphabetFr == 16)
		{
			salphabetnn.normal.background = shalphann;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetnn.normal.background = aablphannnn;
		}
		
		else if(currentAlphabetFr == 17)
		{
			salphabeto.normal.background = shalphao;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeto.normal.background = aablphaoo;
		}
		
		else if(currentAlphabetFr == 18)
		{
			salphabetp.normal.background = shalphap;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetp.normal.background = aablphapp;
		}
		
		else if(currentAlphabetFr == 19)
		{
			salphabetq.normal.background = shalphaq;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetq.normal.background = aablphaqq;
		}
		
		else if(currentAlphabetFr == 20)
		{
			salphabetr.normal.background = shalphar;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetr.normal.background = aablpharr;
		}
		
		else if(currentAlphabetFr == 21)
		{
			salphabets.normal.background = shalphas;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabets.normal.background = aablphass;
		}
		
		else if(currentAlphabetFr == 22)
		{
			salphabett.normal.background = shalphat;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabett.normal.background = aablphatt;
		}
		
		else if(currentAlphabetFr == 23)
		{
			salphabetu.normal.background = shalphau;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetu.normal.background = aablphauu;
		}
		
		else if(currentAlphabetFr == 24)
		{
			salphabetv.normal.background = shalphav;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetv.normal.background = aablphavv;
		}
		
		else if(currentAlphabetFr == 25)
		{
			salphabetw.normal.background = shalphaw;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetw.normal.background = aablphaww;
		}
		
		else if(currentAlphabetFr == 26)
		{
			salphabetx.normal.background = shalphax;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetx.normal.background = aablphaxx;
		}
		
		else if(currentAlphabetFr == 27)
		{
			salphabety.normal.background = shalphay;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabety.normal.background = aablphayy;
		}
		
		else if(currentAlphabetFr == 28)
		{
			salphabetz.normal.background = shalphaz;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetz.normal.background = aablphazz;
		}
		
	}
	
	/// <summary>
	/// Small-letter highlight for the 26-index layout, used when LettergeValue is not 111 and
	/// LanguageValue is not 2. It uses the same per-branch steps as the other coroutines, with
	/// indices 0 to 25 running a to z in order.
	/// </summary>
	public virtual IEnumerator motioncallSmlEnglish()
	{
		if(currentAlphabetFr == 0)
		{
			salphabeta.normal.background = shalphaa;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeta.normal.background = aablphaaa;
		}
		
		else if(currentAlphabetFr == 1)
		{
			salphabetb.normal.background = shalphab;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetb.normal.background = aablphabb;
		}
		
		else if(currentAlphabetFr == 2)
		{
			salphabetc.normal.background = shalphac;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetc.normal.background = aablphacc;
		}
		
		else if(currentAlphabetFr == 3)
		{
			// Index 3 is small d in this numbering.
			salphabetd.normal.background = shalphad;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetd.normal.background = aablphadd;
		}
		
		else if(currentAlphabetFr == 4)
		{
			salphabete.normal.background = shalphae;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabete.normal.background = aablphaee;
		}
		
		else if(currentAlphabetFr == 5)
		{
			salphabetf.normal.background = shalphaf;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetf.normal.background = aablphaff;
		}
		
		else if(currentAlphabetFr == 6)
		{
			salphabetg.normal.background = shalphag;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetg.normal.background = aablphagg;
		}
		
		else if(currentAlphabetFr == 7)
		{
			salphabeth.normal.background = shalphah;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeth.normal.background = aablphahh;
		}
		
		else if(currentAlphabetFr == 8)
		{
			salphabeti.normal.background = shalphai;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeti.normal.background = aablphaii;
		}
		
		else if(currentAlphabetFr == 9)
		{
			salphabetj.normal.background = shalphaj;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetj.normal.background = aablphajj;
		}
		
		else if(currentAlphabetFr == 10)
		{
			salphabetk.normal.background = shalphak;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetk.normal.background = aablphakk;
		}
		
		else if(currentAlphabetFr == 11)
		{
			salphabetl.normal.background = shalphal;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetl.normal.background = aablphall;
		}
		
		else if(currentAlphabetFr == 12)
		{
			salphabetm.normal.background = shalpham;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetm.normal.background = aablphamm;
		}
		
		else if(currentAlphabetFr == 13)
		{
			salphabetn.normal.background = shalphan;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetn.normal.background = aablphanno;
		}
		
		else if(currentAlphabetFr == 14)
		{
			salphabeto.normal.background = shalphao;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabeto.normal.background = aablphaoo;
		}
		
		else if(currentAlphabetFr == 15)
		{
			salphabetp.normal.background = shalphap;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetp.normal.background = aablphapp;
		}
		
		else if(currentAlphabetFr == 16)
		{
			salphabetq.normal.background = shalphaq;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetq.normal.background = aablphaqq;
		}
		
		else if(currentAlphabetFr == 17)
		{
			salphabetr.normal.background = shalphar;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetr.normal.background = aablpharr;
		}
		
		else if(currentAlphabetFr == 18)
		{
			salphabets.normal.background = shalphas;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabets.normal.background = aablphass;
		}
		
		else if(currentAlphabetFr == 19)
		{
			salphabett.normal.background = shalphat;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabett.normal.background = aablphatt;
		}
		
		else if(currentAlphabetFr == 20)
		{
			salphabetu.normal.background = shalphau;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetu.normal.background = aablphauu;
		}
		
		else if(currentAlphabetFr == 21)
		{
			salphabetv.normal.background = shalphav;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetv.normal.background = aablphavv;
		}
		
		else if(currentAlphabetFr == 22)
		{
			salphabetw.normal.background = shalphaw;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetw.normal.background = aablphaww;
		}
		
		else if(currentAlphabetFr == 23)
		{
			salphabetx.normal.background = shalphax;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabetx.normal.background = aablphaxx;
		}
		
		else if(currentAlphabetFr == 24)
		{
			salphabety.normal.background = shalphay;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			salphabety.normal.background = aablphayy;
		}
		
		else if(currentAlphabetFr == 25)
		{
			salphabetz.normal.background = shalphaz;
			renderonoff = false;
			yield return new WaitForSeconds(0.2f);
			// Index 25 is the last one this layout produces, for z. After the restore the
			// coroutine ends without touching renderonoff again.
			salphabetz.normal.background = aablphazz;
		}
		
	}
	
}
