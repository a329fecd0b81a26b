/*
 * Plays an animated alphabet card, one letter at a time, in one of three language modes chosen by
 * the LanguageValue player preference. For each letter it picks a word, loads that word's image
 * frames and the letter's audio from Resources, and Update then plays two letter clips, shows the
 * word, plays one or two word clips and steps the frames as the window background. NextPressed
 * prepares each card and sets animationstart; Update drives the sequence through animationstart,
 * audiorate and frmaestart and holds running true until the frames finish, which blocks navigation
 * meanwhile. Taps, horizontal swipes and the Previous/Next buttons change currentAlphabet; outside
 * a small range of indexes they set paidString instead, and the window then shows a times-ten
 * question whose correct answer clears it. MotionLabel and alphabetSet place the text, which
 * DrawOutline draws with an outline.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

[System.Serializable]
public class Alphabet : MonoBehaviour {
	

	/// <summary>
	/// Style of the full-screen window. NextPressed clears its background and Update assigns each
	/// animation frame to it, so the card image is drawn as the window background.
	/// </summary>
	public GUIStyle MainBackground;
	public GUIStyle Previous;
	public GUIStyle Playe;
	public GUIStyle Sound;
	public GUIStyle Home;
	public GUIStyle Next;

	/// <summary>
	/// Frame count of the current word animation, set at the end of NextPressed. Update resets
	/// frame to 0 and ends playback when frame reaches it.
	/// </summary>
	private int TotalFrame;
	/// <summary>
	/// Horizontal scale against a 2048-pixel-wide layout, set in Start. Button rectangles multiply
	/// their layout sizes by it, so on a 1024-wide screen a 200-unit button is 100 pixels wide.
	/// </summary>
	float width;
	/// <summary>
	/// Vertical scale against a 1536-pixel-high layout, used the same way as width for button
	/// heights and offsets.
	/// </summary>
	float height;
	
	/// <summary>
	/// Index into textureAniArray of the frame shown now; Update advances it every frameLimit
	/// seconds.
	/// </summary>
	public int frame;
	/// <summary>
	/// Step in the audio sequence: 0 and 1 play the two letter clips from audioline, and 2 moves on
	/// to the word. It is reset to 0 once the word clips are started.
	/// </summary>
	public int audiorate;
	/// <summary>
	/// Index of the shown letter within alphabetAtoZ (0–25) or, for language value 2, within
	/// alphabetSpanish (0–28). It also indexes every selection table.
	/// </summary>
	public int currentAlphabet;
	/// <summary>
	/// True from the first audio step until the last animation frame; the navigation code acts only
	/// while it is false.
	/// </summary>
	public bool running;
	
	/// <summary>
	/// Style for both the large letter and the word. Start replaces any inspector value with a new
	/// style that only takes myfont, and MotionLabel and FunctionMainWindow change its size, color
	/// and alignment as they draw.
	/// </summary>
	public GUIStyle TextStyle;
	public Font myfont;
	/// <summary>
	/// Style for the question, the alert text and the alert's OK button. Its size and color change
	/// while drawing, and the alert block sets black back at its end.
	/// </summary>
	public GUIStyle labelStyle;

	/// <summary>
	/// Word chosen for the letter from the first table of the active language. It names the
	/// Resources folder of the animation frames and, for languages other than 2 and 3, the
	/// displayed word.
	/// </summary>
	public string valueable;
	/// <summary>
	/// Entry at the same index in the matching second table; it is copied to morevalueablea and
	/// loaded as the second word clip.
	/// </summary>
	public string valueablea;
	
	/// <summary>
	/// Word text shown for language values 2 and 3. In the remaining branch it equals valueable,
	/// and for language value 1 it is also the name loaded as the first word clip.
	/// </summary>
	public string morevalueable;
	public string morevalueablea;
	/// <summary>
	/// Resources name of the first word clip for languages other than 1, taken from the
	/// spanishaselection or frenchaselection table.
	/// </summary>
	public string moreValueableAudio;

	/// <summary>
	/// Per-letter word lists in letter order, 26 entries to match alphabetAtoZ; NextPressed casts
	/// each entry back to string[]. These instance initializers can name the static tables declared
	/// below because static fields are set up before any instance exists.
	/// </summary>
	public object [] englishselection = new string[][] { eaa, eab, eac, ead, eae, eaf, eag, eah, eai, eaj, eak, eal, eam, ean, eao, eap, eaq, ear, eas, eat, eau, eav, eaw, eax, eay, eaz };
	/// <summary>
	/// Parallel to englishselection: entry i must have as many items as englishselection entry i,
	/// because both are read with the same choose2 index.
	/// </summary>
	public object [] englishselectiona = new string[][] { eaaa, eaba, eaca, eada, eaea, eafa, eaga, eaha, eaia, eaja, eaka, eala, eama, eana, eaoa, eapa, eaqa, eara, easa, eata, eaua, eava, eawa, eaxa, eaya, eaza };
	
	/// <summary>
	/// Letter text shown during playback. Update sets it from the active letter list when audiorate
	/// is 0, and NextPressed clears it.
	/// </summary>
	public string guialphabetstart;
	public string guialphabetmiddle;
	/// <summary>
	/// Word text drawn by alphabetSet. It stays empty until the letter clips have played, so the
	/// word appears only after them.
	/// </summary>
	public string guialphabetlast;
	public string alphabetBook;
	
	/// <summary>
	/// Four tables for language value 2, each with 29 entries indexed like alphabetSpanish,
	/// including separate entries for ch, ll and Ñ. All four are read with the same choose index,
	/// so their lists for a given letter must have equal lengths.
	/// </summary>
	public object [] spanishselection = new string[][] { saa, sab, sac, sach, sad, sae, saf, sag, sah, sai, saj, sak, sal, sall, sam, san, sann, sao, sap, saq, sar, sas, sat, sau, sav, saw, sax, say, saz };
	public object [] englishselectionsp = new string[][] { saaa, saba, saca, sacha, sada, saea, safa, saga, saha, saia, saja, saka, sala, salla, sama, sana, sanna, saoa, sapa, saqa, sara, sasa, sata, saua, sava, sawa, saxa, saya, saza };
	/// <summary>
	/// Resources names of the first word clip for language value 2.
	/// </summary>
	public object [] spanishaselection = new string[][] { sba, sbb, sbc, sbch, sbd, sbe, sbf, sbg, sbh, sbi, sbj, sbk, sbl, sbll, sbm, sbn, sbnn, sbo, sbp, sbq, sbr, sbs, sbt, sbu, sbv, sbw, sbx, sby, sbz };
	/// <summary>
	/// Displayed word text for language value 2.
	/// </summary>
	public object [] spanishcselection = new string[][] { sca, scb, scc, scch, scd, sce, scf, scg, sch, sci, scj, sck, scl, scll, scm, scn, scnn, sco, scp, scq, scr, scs, sct, scu, scv, scw, scx, scy, scz };
	
	/// <summary>
	/// Four tables for language value 3, each with 26 entries indexed like alphabetAtoZ and read
	/// with the shared choose1 index, so each letter's lists must match in length.
	/// </summary>
	public object [] frenchselection = new string[][] { faa, fab, fac, fad, fae, faf, fag, fah, fai, faj, fak, fal, fam, fan, fao, fap, faq, far, fas, fat, fau, fav, faw, fax, fay, faz };
	public object [] englishselectionfr = new string[][] { faaa, faba, faca, fada, faea, fafa, faga, faha, faia, faja, faka, fala, fama, fana, faoa, fapa, faqa, fara, fasa, fata, faua, fava, fawa, faxa, faya, faza };
	/// <summary>
	/// Resources names of the first word clip for language value 3.
	/// </summary>
	public object [] frenchaselection = new string[][] { fba, fbb, fbc, fbd, fbe, fbf, fbg, fbh, fbi, fbj, fbk, fbl, fbm, fbn, fbo, fbp, fbq, fbr, fbs, fbt, fbu, fbv, fbw, fbx, fby, fbz };
	/// <summary>
	/// Displayed word text for language value 3.
	/// </summary>
	public object [] frenchcselection = new string[][] { fca, fcb, fcc, fcd, fce, fcf, fcg, fch, fci, fcj, fck, fcl, fcm, fcn, fco, fcp, fcq, fcr, fcs, fct, fcu, fcv, fcw, fcx, fcy, fcz };
    
	/// <summary>
	/// Letter shown for every language except 2. For language value 1 it is also the prefix used to
	/// find the letter clips by name.
	/// </summary>
	public string[] alphabetAtoZ = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
	/// <summary>
	/// Letter list for language value 2. It has 29 entries, so indexes run 0–28 and the last-index
	/// checks in the navigation code use 28 instead of 25.
	/// </summary>
	public string[] alphabetSpanish = { "a", "b", "c", "ch","d", "e", "f", "g", "h", "i", "j", "k", "l","ll", "m", "n", "Ñ","o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };

	/// <summary>
	/// Seconds accumulated since the last frame change; reset to 0 at each change.
	/// </summary>
	public double animationTime;
	/// <summary>
	/// Reciprocal of the last frame's deltaTime. Update adds its reciprocal back, so animationTime
	/// grows by deltaTime each frame.
	/// </summary>
	public float timeFPS;
	/// <summary>
	/// Seconds each animation frame stays up, set in NextPressed from the frame count.
	/// </summary>
	public float frameLimit;
	/// <summary>
	/// The two letter clips for the current letter, filled by NextPressed and played in order by
	/// Update. An empty slot is skipped without sound.
	/// </summary>
	public object[] audioline;

	/// <summary>
	/// TextAssets loaded from the word's Resources folder; each holds the encoded image bytes of
	/// one frame.
	/// </summary>
	public object [] alphabetRealAnimation;

	public object [] alphabetFinalAnimation;

	/// <summary>
	/// Set by NextPressed to start the audio sequence in Update; cleared once the word clips are
	/// started.
	/// </summary>
	bool animationstart ;
	/// <summary>
	/// Set once the word audio is under way so Update steps the animation frames; cleared at the
	/// last frame.
	/// </summary>
	bool frmaestart ;

	int selectionofnumber;

	public bool start =true;

	/// <summary>
	/// When false, the next NextPressed picks a random word for the letter; when true, it steps to
	/// the following word. The Previous and Next buttons clear it, but swipes and taps do not.
	/// </summary>
	public bool randomStp=false;
	/// <summary>
	/// Word indexes are kept separately per language branch: choose for language value 2, choose1
	/// for 3 and choose2 for the rest.
	/// </summary>
	public int choose2;
	public int choose1;
	public int choose;

	public bool moving;
	bool swipemove;

	/// <summary>
	/// When non-empty, the window shows the purchase prompt and question instead of the card, and
	/// swipe navigation and taps are ignored.
	/// </summary>
	public string paidString;	
	public GUIStyle AlertBox;
	public Texture2D AlertBoxEnglish;
	public Texture2D AlertBoxSpanish;
	public Texture2D AlertBoxFrench;
	public GUIStyle closePro;
	public Texture2D closeProNrml;
	public Texture2D closeProHvr;
	public GUIStyle buyAPro;
	public Texture2D buyAProEnglish;
	public Texture2D buyAProSpanish;
	public Texture2D buyAProFrench;
	public Texture2D buyAProEnglishHvr;
	public Texture2D buyAProSpanishHvr;
	public Texture2D buyAProFrenchHvr;
	/// <summary>
	/// Text of the wrong-answer overlay. While it is non-empty the overlay shows, until its OK
	/// button clears it together with okString.
	/// </summary>
	public string alertString;
	public string okString;
	public GUIStyle alertNowBox;
	/// <summary>
	/// Keeps the question fixed while the prompt stays open. QuestionMethod sets it and the close
	/// button clears it.
	/// </summary>
	public bool isQuestionrnd = false;
	public string Question;
	/// <summary>
	/// Question number set by QuestionMethod; answerMethod turns it into the expected answer.
	/// </summary>
	public int randomQue;

	// Swipe control
	float fingerStartTime  = 0.0f;
	/// <summary>
	/// Screen position where the current touch began, compared with the end position to measure the
	/// gesture.
	/// </summary>
	Vector2 fingerStartPos = Vector2.zero;
	RaycastHit hit;
	/// <summary>
	/// Set when a touch begins, and cleared on cancel or when the touch is taken as a swipe. The
	/// tap loop counts an ended single touch as a tap only while it is still set.
	/// </summary>
	bool isSwipe = false;
	/// <summary>
	/// A swipe must move more than this many pixels and end within maxSwipeTime seconds, so a
	/// 40-pixel or one-second drag stays a tap candidate.
	/// </summary>
	float minSwipeDist  = 50.0f;
	float maxSwipeTime = 0.5f;
	
	/// <summary>
	/// Where the large letter is drawn. MotionLabel first puts it at a centre point and later moves
	/// it to the top-left corner.
	/// </summary>
	Rect FirstRect;
	/// <summary>
	/// Anchor of the word text, rebuilt by alphabetSet on each GUI pass.
	/// </summary>
	Rect FirstAlphaRect;
	
	/// <summary>
	/// Second word clip, played by DoWaitt after a delay.
	/// </summary>
	public AudioClip clip2;
	public AudioClip clip1;

	/// <summary>
	/// Font size of the large letter: half the screen width while it is centred, a seventh of it
	/// after MotionLabel moves it.
	/// </summary>
	public int ask;
	/// <summary>
	/// Text typed in the question field, limited to 10 characters.
	/// </summary>
	public string answer;
	/// <summary>
	/// Set to 1 by the Home button; the next single tap only resets it to 0 instead of replaying a
	/// card.
	/// </summary>
	public int homeInt = 0;
		
	public TextAsset bindata2;
	public Texture2D textureAni;
	public object[] textureAniArray;

	/// <summary>
	/// Word position, recomputed by alphabetSet on each pass.
	/// </summary>
	public float widthfirX;
	public float heightfirY;

	/// <summary>
	/// English-mode word lists, one static array per letter. The lists for a and b have three
	/// words, c and d have five, and the rest have one.
	/// </summary>
	[System.NonSerialized] public static string[] eaa = new string[] { "apple", "airplane", "ambulance" };
	[System.NonSerialized] public static string[] eab = new string[] { "bear", "ball", "balloon" };
	[System.NonSerialized] public static string[] eac = new string[] { "cat", "car", "cake", "cow", "clock" };
	[System.NonSerialized] public static string[] ead = new string[] { "drum", "dog", "duck", "dolphin", "dinosaur" };
	[System.NonSerialized] public static string[] eae = new string[] { "elephant" };
	[System.NonSerialized] public static string[] eaf = new string[] { "frog" };
	[System.NonSerialized] public static string[] eag = new string[] { "goat" };
	[System.NonSerialized] public static string[] eah = new string[] { "horse" };
	[System.NonSerialized] public static string[] eai = new string[] { "insect" };
	[System.NonSerialized] public static string[] eaj = new string[] { "juice" };
	[System.NonSerialized] public static string[] eak = new string[] { "kangaroo" };
	[System.NonSerialized] public static string[] eal = new string[] { "lion" };
	[System.NonSerialized] public static string[] eam = new string[] { "monkey" };
	[System.NonSerialized] public static string[] ean = new string[] { "nose" };
	[System.NonSerialized] public static string[] eao = new string[] { "owl" };
	[System.NonSerialized] public static string[] eap = new string[] { "peacock" };
	[System.NonSerialized] public static string[] eaq = new string[] { "quill" };
	[System.NonSerialized] public static string[] ear = new string[] { "rabbit" };
	[System.NonSerialized] public static string[] eas = new string[] { "star" };
	[System.NonSerialized] public static string[] eat = new string[] { "tiger" };
	[System.NonSerialized] public static string[] eau = new string[] { "umbrella" };
	[System.NonSerialized] public static string[] eav = new string[] { "vulture" };
	[System.NonSerialized] public static string[] eaw = new string[] { "wolf" };
	[System.NonSerialized] public static string[] eax = new string[] { "xylophone" };
	[System.NonSerialized] public static string[] eay = new string[] { "yak" };
	[System.NonSerialized] public static string[] eaz = new string[] { "zebra" };

	/// <summary>
	/// Second English table with the same shapes as the lists above, one name per word, loaded from
	/// Resources as the second word clip.
	/// </summary>
	[System.NonSerialized] public static string[] eaaa = new string[] { "applea", "aeroplanea", "ambulancea" };
	[System.NonSerialized] public static string[] eaba = new string[] { "beara", "balla", "balloona" };
	[System.NonSerialized] public static string[] eaca = new string[] { "cata", "cara", "cakea", "cowa", "clocka" };
	[System.NonSerialized] public static string[] eada = new string[] { "druma", "doga", "ducka", "dolphina", "dinosaura" };
	[System.NonSerialized] public static string[] eaea = new string[] { "elephanta" };
	[System.NonSerialized] public static string[] eafa = new string[] { "froga" };
	[System.NonSerialized] public static string[] eaga = new string[] { "goata" };
	[System.NonSerialized] public static string[] eaha = new string[] { "horsea" };
	[System.NonSerialized] public static string[] eaia = new string[] { "insecta" };
	[System.NonSerialized] public static string[] eaja = new string[] { "juicea" };
	[System.NonSerialized] public static string[] eaka = new string[] { "kangarooa" };
	[System.NonSerialized] public static string[] eala = new string[] { "liona" };
	[System.NonSerialized] public static string[] eama = new string[] { "monkeya" };
	[System.NonSerialized] public static string[] eana = new string[] { "nosea" };
	[System.NonSerialized] public static string[] eaoa = new string[] { "owla" };
	[System.NonSerialized] public static string[] eapa = new string[] { "peacocka" };
	[System.NonSerialized] public static string[] eaqa = new string[] { "quilla" };
	[System.NonSerialized] public static string[] eara = new string[] { "rabbita" };
	[System.NonSerialized] public static string[] easa = new string[] { "stara" };
	[System.NonSerialized] public static string[] eata = new string[] { "tigera" };
	[System.NonSerialized] public static string[] eaua = new string[] { "umbrellaa" };
	[System.NonSerialized] public static string[] eava = new string[] { "vulturea" };
	[System.NonSerialized] public static string[] eawa = new string[] { "wolfa" };
	[System.NonSerialized] public static string[] eaxa = new string[] { "xylophonea" };
	[System.NonSerialized] public static string[] eaya = new string[] { "yaka" };
	[System.NonSerialized] public static string[] eaza = new string[] { "zebraa" };

	/// <summary>
	/// Word lists for language value 2, referenced in alphabetSpanish order; their text names the
	/// animation folders. The lists for a, b, c, ch and d have three words each.
	/// </summary>
	[System.NonSerialized] public static string[] saa = new string[] { "eagle", "airplane", "ambulance" };
	[System.NonSerialized] public static string[] sach = new string[] { "chocolate", "bottle cap", "accident" };
	[System.NonSerialized] public static string[] sab = new string[] { "horn", "whale", "ship" };
	[System.NonSerialized] public static string[] sac = new string[] { "kangaroo", "horse", "rocket" };
	[System.NonSerialized] public static string[] sad = new string[] { "dolphin", "shower", "dinosaur" };
	[System.NonSerialized] public static string[] sae = new string[] { "elephant" };
	[System.NonSerialized] public static string[] saf = new string[] { "seal" };
	[System.NonSerialized] public static string[] sag = new string[] { "cat" };
	[System.NonSerialized] public static string[] sah = new string[] { "helicopter" };
	[System.NonSerialized] public static string[] sai = new string[] { "iguana" };
	[System.NonSerialized] public static string[] saj = new string[] { "jaguar" };
	[System.NonSerialized] public static string[] sak = new string[] { "koala" };
	[System.NonSerialized] public static string[] sal = new string[] { "lion" };
	[System.NonSerialized] public static string[] sall = new string[] { "llama" };
	[System.NonSerialized] public static string[] sam = new string[] { "motorcycle" };
	[System.NonSerialized] public static string[] san = new string[] { "nose" };
	[System.NonSerialized] public static string[] sann = new string[] { "gnu" };
	[System.NonSerialized] public static string[] sao = new string[] { "bear" };
	[System.NonSerialized] public static string[] sap = new string[] { "dog" };
	[System.NonSerialized] public static string[] saq = new string[] { "quetzal" };
	[System.NonSerialized] public static string[] sar = new string[] { "rhinoceros" };
	[System.NonSerialized] public static string[] sas = new string[] { "snake" };
	[System.NonSerialized] public static string[] sat = new string[] { "tiger" };
	[System.NonSerialized] public static string[] sau = new string[] { "nail" };
	[System.NonSerialized] public static string[] sav = new string[] { "cow" };
	[System.NonSerialized] public static string[] saw = new string[] { "waterpolo" };
	[System.NonSerialized] public static string[] sax = new string[] { "xylophone" };
	[System.NonSerialized] public static string[] say = new string[] { "yak" };
	[System.NonSerialized] public static string[] saz = new string[] { "mosquito" };

	/// <summary>
	/// Second-clip names for language value 2, with the same shapes as the lists above.
	/// </summary>
	[System.NonSerialized] public static string[] saaa = new string[] { "eaglea", "aeroplanea", "ambulancea" };
	[System.NonSerialized] public static string[] sacha = new string[] { "chocolatea", "bottle capa", "accidenta" };
	[System.NonSerialized] public static string[] saba = new string[] { "horna", "whalea", "shipa" };
	[System.NonSerialized] public static string[] saca = new string[] { "kangarooa", "horsea", "rocketa" };
	[System.NonSerialized] public static string[] sada = new string[] { "dolphina", "showera", "dinosaura" };
	[System.NonSerialized] public static string[] saea = new string[] { "elephanta" };
	[System.NonSerialized] public static string[] safa = new string[] { "seala" };
	[System.NonSerialized] public static string[] saga = new string[] { "cata" };
	[System.NonSerialized] public static string[] saha = new string[] { "helicoptera" };
	[System.NonSerialized] public static string[] saia = new string[] { "iguanaa" };
	[System.NonSerialized] public static string[] saja = new string[] { "jaguara" };
	[System.NonSerialized] public static string[] saka = new string[] { "koalaa" };
	[System.NonSerialized] public static string[] sala = new string[] { "liona" };
	[System.NonSerialized] public static string[] salla = new string[] { "llamaa" };
	[System.NonSerialized] public static string[] sama = new string[] { "motorcyclea" };
	[System.NonSerialized] public static string[] sana = new string[] { "nosea" };
	[System.NonSerialized] public static string[] sanna = new string[] { "gnua" };
	[System.NonSerialized] public static string[] saoa = new string[] { "beara" };
	[System.NonSerialized] public static string[] sapa = new string[] { "doga" };
	[System.NonSerialized] public static string[] saqa = new string[] { "quetzala" };
	[System.NonSerialized] public static string[] sara = new string[] { "rhinocerosa" };
	[System.NonSerialized] public static string[] sasa = new string[] { "snakea" };
	[System.NonSerialized] public static string[] sata = new string[] { "tigera" };
	[System.NonSerialized] public static string[] saua = new string[] { "naila" };
	[System.NonSerialized] public static string[] sava = new string[] { "cowa" };
	[System.NonSerialized] public static string[] sawa = new string[] { "waterpoloa" };
	[System.NonSerialized] public static string[] saxa = new string[] { "xylophonea" };
	[System.NonSerialized] public static string[] saya = new string[] { "yaka" };
	[System.NonSerialized] public static string[] saza = new string[] { "mosquitoa" };

	/// <summary>
	/// First-clip Resources names for language value 2, read with the same index as the lists
	/// above.
	/// </summary>
	[System.NonSerialized] public static string[] sba = new string[] { "aguila", "avión", "ambulancia" };
	[System.NonSerialized] public static string[] sbch = new string[] { "chocolates", "chapa", "choque" };
	[System.NonSerialized] public static string[] sbb = new string[] { "bocina", "ballena", "barco" };
	[System.NonSerialized] public static string[] sbc = new string[] { "cangurú", "caballo", "cohete" };
	[System.NonSerialized] public static string[] sbd = new string[] { "delfín", "ducha", "dinosaurio" };
	[System.NonSerialized] public static string[] sbe = new string[] { "elefante" };
	[System.NonSerialized] public static string[] sbf = new string[] { "foca" };
	[System.NonSerialized] public static string[] sbg = new string[] { "gato" };
	[System.NonSerialized] public static string[] sbh = new string[] { "helicoptero" };
	[System.NonSerialized] public static string[] sbi = new string[] { "iguanas" };
	[System.NonSerialized] public static string[] sbj = new string[] { "jaguars" };
	[System.NonSerialized] public static string[] sbk = new string[] { "koala" };
	[System.NonSerialized] public static string[] sbl = new string[] { "león" };
	[System.NonSerialized] public static string[] sbll = new string[] { "lllama" };
	[System.NonSerialized] public static string[] sbm = new string[] { "moto" };
	[System.NonSerialized] public static string[] sbn = new string[] { "nariz" };
	[System.NonSerialized] public static string[] sbnn = new string[] { "Ñu" };
	[System.NonSerialized] public static string[] sbo = new string[] { "Oso" };
	[System.NonSerialized] public static string[] sbp = new string[] { "Perro" };
	[System.NonSerialized] public static string[] sbq = new string[] { "Quetzal" };
	[System.NonSerialized] public static string[] sbr = new string[] { "Rinoceronte" };
	[System.NonSerialized] public static string[] sbs = new string[] { "Serpiente" };
	[System.NonSerialized] public static string[] sbt = new string[] { "Tigre" };
	[System.NonSerialized] public static string[] sbu = new string[] { "Uñas" };
	[System.NonSerialized] public static string[] sbv = new string[] { "Vaca" };
	[System.NonSerialized] public static string[] sbw = new string[] { "Waterpolos" };
	[System.NonSerialized] public static string[] sbx = new string[] { "Xilófono" };
	[System.NonSerialized] public static string[] sby = new string[] { "Yakk" };
	[System.NonSerialized] public static string[] sbz = new string[] { "Zancudo" };

	/// <summary>
	/// Displayed word text for language value 2.
	/// </summary>
	[System.NonSerialized] public static string[] sca = new string[] { "aguila", "avión", "ambulancia" };
	[System.NonSerialized] public static string[] scch = new string[] { "chocolate", "chapa", "choque" };
	[System.NonSerialized] public static string[] scb = new string[] { "bocina", "ballena", "barco" };
	[System.NonSerialized] public static string[] scc = new string[] { "cangurú", "caballo", "cohete" };
	[System.NonSerialized] public static string[] scd = new string[] { "delfín", "ducha", "dinosaurio" };
	[System.NonSerialized] public static string[] sce = new string[] { "elefante" };
	[System.NonSerialized] public static string[] scf = new string[] { "foca" };
	[System.NonSerialized] public static string[] scg = new string[] { "gato" };
	[System.NonSerialized] public static string[] sch = new string[] { "helicoptero" };
	[System.NonSerialized] public static string[] sci = new string[] { "iguana" };
	[System.NonSerialized] public static string[] scj = new string[] { "jaguar" };
	[System.NonSerialized] public static string[] sck = new string[] { "koala" };
	[System.NonSerialized] public static string[] scl = new string[] { "león" };
	[System.NonSerialized] public static string[] scll = new string[] { "llama" };
	[System.NonSerialized] public static string[] scm = new string[] { "moto" };
	[System.NonSerialized] public static string[] scn = new string[] { "nariz" };
	[System.NonSerialized] public static string[] scnn = new string[] { "Ñu" };
	[System.NonSerialized] public static string[] sco = new string[] { "Oso" };
	[System.NonSerialized] public static string[] scp = new string[] { "Perro" };
	[System.NonSerialized] public static string[] scq = new string[] { "Quetzal" };
	[System.NonSerialized] public static string[] scr = new string[] { "Rinoceronte" };
	[System.NonSerialized] public static string[] scs = new string[] { "Serpiente" };
	[System.NonSerialized] public static string[] sct = new string[] { "Tigre" };
	[System.NonSerialized] public static string[] scu = new string[] { "Uñas" };
	[System.NonSerialized] public static string[] scv = new string[] { "Vaca" };
	[System.NonSerialized] public static string[] scw = new string[] { "Waterpolo" };
	[System.NonSerialized] public static string[] scx = new string[] { "Xilófono" };
	[System.NonSerialized] public static string[] scy = new string[] { "yak" };
	[System.NonSerialized] public static string[] scz = new string[] { "Zancudo" };

	/// <summary>
	/// Word lists for language value 3. The lists for a and b have four words, c has five, d has
	/// three, and the rest have one.
	/// </summary>
	[System.NonSerialized] public static string[] faa = new string[] { "eagle", "airplane", "ambulance", "ostrich" };
	[System.NonSerialized] public static string[] fab = new string[] { "whale", "ball", "balloon", "yawn" };
	[System.NonSerialized] public static string[] fac = new string[] { "dog", "horse", "cat", "duck", "horn" };
	[System.NonSerialized] public static string[] fad = new string[] { "dolphin", "turkey", "stagecoach" };
	[System.NonSerialized] public static string[] fae = new string[] { "elephant" };
	[System.NonSerialized] public static string[] faf = new string[] { "flute" };
	[System.NonSerialized] public static string[] fag = new string[] { "cake" };
	[System.NonSerialized] public static string[] fah = new string[] { "helicopter" };
	[System.NonSerialized] public static string[] fai = new string[] { "iguana" };
	[System.NonSerialized] public static string[] faj = new string[] { "jaguar" };
	[System.NonSerialized] public static string[] fak = new string[] { "kangaroo" };
	[System.NonSerialized] public static string[] fal = new string[] { "lion" };
	[System.NonSerialized] public static string[] fam = new string[] { "motorcycle" };
	[System.NonSerialized] public static string[] fan = new string[] { "ship" };
	[System.NonSerialized] public static string[] fao = new string[] { "bear" };
	[System.NonSerialized] public static string[] fap = new string[] { "peacock" };
	[System.NonSerialized] public static string[] faq = new string[] { "quetzal" };
	[System.NonSerialized] public static string[] far = new string[] { "rhinoceros" };
	[System.NonSerialized] public static string[] fas = new string[] { "monkey" };
	[System.NonSerialized] public static string[] fat = new string[] { "tiger" };
	[System.NonSerialized] public static string[] fau = new string[] { "factory" };
	[System.NonSerialized] public static string[] fav = new string[] { "cow" };
	[System.NonSerialized] public static string[] faw = new string[] { "waterpolo" };
	[System.NonSerialized] public static string[] fax = new string[] { "xylophone" };
	[System.NonSerialized] public static string[] fay = new string[] { "yak" };
	[System.NonSerialized] public static string[] faz = new string[] { "zebra" };

	/// <summary>
	/// Second-clip names for language value 3, matching the shapes above.
	/// </summary>
	[System.NonSerialized] public static string[] faaa = new string[] { "eaglea", "aeroplanea", "ambulancea", "ostricha" };
	[System.NonSerialized] public static string[] faba = new string[] { "whalea", "balla", "balloona", "yawna" };
	[System.NonSerialized] public static string[] faca = new string[] { "doga", "horsea", "cata", "ducka", "horna" };
	[System.NonSerialized] public static string[] fada = new string[] { "dolphina", "turkeya", "stagecoacha" };
	[System.NonSerialized] public static string[] faea = new string[] { "elephanta" };
	[System.NonSerialized] public static string[] fafa = new string[] { "flutea" };
	[System.NonSerialized] public static string[] faga = new string[] { "cakea" };
	[System.NonSerialized] public static string[] faha = new string[] { "helicoptera" };
	[System.NonSerialized] public static string[] faia = new string[] { "iguanaa" };
	[System.NonSerialized] public static string[] faja = new string[] { "jaguara" };
	[System.NonSerialized] public static string[] faka = new string[] { "kangarooa" };
	[System.NonSerialized] public static string[] fala = new string[] { "liona" };
	[System.NonSerialized] public static string[] fama = new string[] { "motorcyclea" };
	[System.NonSerialized] public static string[] fana = new string[] { "shipa" };
	[System.NonSerialized] public static string[] faoa = new string[] { "beara" };
	[System.NonSerialized] public static string[] fapa = new string[] { "peacocka" };
	[System.NonSerialized] public static string[] faqa = new string[] { "quetzala" };
	[System.NonSerialized] public static string[] fara = new string[] { "rhinocerosa" };
	[System.NonSerialized] public static string[] fasa = new string[] { "monkeya" };
	[System.NonSerialized] public static string[] fata = new string[] { "tigera" };
	[System.NonSerialized] public static string[] faua = new string[] { "factorya" };
	[System.NonSerialized] public static string[] fava = new string[] { "cowa" };
	[System.NonSerialized] public static string[] fawa = new string[] { "waterpoloa" };
	[System.NonSerialized] public static string[] faxa = new string[] { "xylophonea" };
	[System.NonSerialized] public static string[] faya = new string[] { "yaka" };
	[System.NonSerialized] public static string[] faza = new string[] { "zebraa" };

	/// <summary>
	/// First-clip Resources names for language value 3.
	/// </summary>
	[System.NonSerialized] public static string[] fba = new string[] { "Aigle", "Avion", "Ambulances", "Autruche" };
	[System.NonSerialized] public static string[] fbb = new string[] { "Baleine", "Balle", "Ballon", "Baillement" };
	[System.NonSerialized] public static string[] fbc = new string[] { "Chien", "Cheval", "Chat", "Canard", "Corne" };
	[System.NonSerialized] public static string[] fbd = new string[] { "Dauphin", "Dinde", "Diligence" };
	[System.NonSerialized] public static string[] fbe = new string[] { "Eléphant" };
	[System.NonSerialized] public static string[] fbf = new string[] { "flutes" };
	[System.NonSerialized] public static string[] fbg = new string[] { "Gâteau" };
	[System.NonSerialized] public static string[] fbh = new string[] { "Hélicoptère" };
	[System.NonSerialized] public static string[] fbi = new string[] { "iguanaaa" };
	[System.NonSerialized] public static string[] fbj = new string[] { "Jaguard" };
	[System.NonSerialized] public static string[] fbk = new string[] { "Kangourou" };
	[System.NonSerialized] public static string[] fbl = new string[] { "Lions" };
	[System.NonSerialized] public static string[] fbm = new string[] { "Motos" };
	[System.NonSerialized] public static string[] fbn = new string[] { "Navire" };
	[System.NonSerialized] public static string[] fbo = new string[] { "Ours" };
	[System.NonSerialized] public static string[] fbp = new string[] { "Paon" };
	[System.NonSerialized] public static string[] fbq = new string[] { "Quetzals" };
	[System.NonSerialized] public static string[] fbr = new string[] { "Rhinocéros" };
	[System.NonSerialized] public static string[] fbs = new string[] { "Singe" };
	[System.NonSerialized] public static string[] fbt = new string[] { "Tigres" };
	[System.NonSerialized] public static string[] fbu = new string[] { "Usine" };
	[System.NonSerialized] public static string[] fbv = new string[] { "Vache" };
	[System.NonSerialized] public static string[] fbw = new string[] { "water-polo" };
	[System.NonSerialized] public static string[] fbx = new string[] { "Xylophonee" };
	[System.NonSerialized] public static string[] fby = new string[] { "yakk" };
	[System.NonSerialized] public static string[] fbz = new string[] { "Zébre" };

	/// <summary>
	/// Displayed word text for language value 3.
	/// </summary>
	[System.NonSerialized] public static string[] fca = new string[] { "Aigle", "Avion", "Ambulance", "Autruche" };
	[System.NonSerialized] public static string[] fcb = new string[] { "Baleine", "Balle", "Ballon", "Baillement" };
	[System.NonSerialized] public static string[] fcc = new string[] { "Chien", "Cheval", "Chat", "Canard", "Corne" };
	[System.NonSerialized] public static string[] fcd = new string[] { "Dauphin", "Dinde", "Diligence" };
	[System.NonSerialized] public static string[] fce = new string[] { "Eléphant" };
	[System.NonSerialized] public static string[] fcf = new string[] { "flute" };
	[System.NonSerialized] public static string[] fcg = new string[] { "Gâteau" };
	[System.NonSerialized] public static string[] fch = new string[] { "Hélicoptère" };
	[System.NonSerialized] public static string[] fci = new string[] { "iguana" };
	[System.NonSerialized] public static string[] fcj = new string[] { "Jaguard" };
	[System.NonSerialized] public static string[] fck = new string[] { "Kangourou" };
	[System.NonSerialized] public static string[] fcl = new string[] { "Lion" };
	[System.NonSerialized] public static string[] fcm = new string[] { "Moto" };
	[System.NonSerialized] public static string[] fcn = new string[] { "Navire" };
	[System.NonSerialized] public static string[] fco = new string[] { "Ours" };
	[System.NonSerialized] public static string[] fcp = new string[] { "Paon" };
	[System.NonSerialized] public static string[] fcq = new string[] { "Quetzal" };
	[System.NonSerialized] public static string[] fcr = new string[] { "Rhinocéros" };
	[System.NonSerialized] public static string[] fcs = new string[] { "Singe" };
	[System.NonSerialized] public static string[] fct = new string[] { "Tigre" };
	[System.NonSerialized] public static string[] fcu = new string[] { "Usine" };
	[System.NonSerialized] public static string[] fcv = new string[] { "Vache" };
	[System.NonSerialized] public static string[] fcw = new string[] { "water-polo" };
	[System.NonSerialized] public static string[] fcx = new string[] { "Xylophone" };
	[System.NonSerialized] public static string[] fcy = new string[] { "yak" };
	[System.NonSerialized] public static string[] fcz = new string[] { "Zébre" };
	
	/// <summary>
	/// Sets up the scales and styles and normalises the three stored settings. It then either
	/// starts the card for currentAlphabet or raises the purchase prompt.
	/// </summary>
	void Start() {
		///screen ratio...
		width = Screen.width / 2048.0f; 
		height = Screen.height / 1536.0f;
		
		// Clearing the shown text keeps the window from drawing leftover letters before the first
		// audio step.
		guialphabetstart= string.Empty;
		guialphabetmiddle= string.Empty;
		guialphabetlast=string.Empty;
		
		TextStyle =  new GUIStyle();
		labelStyle =  new GUIStyle();

		TextStyle.font = myfont;
		
		ask = Screen.width / 2 ;
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run stores 11. Any other
		// stored value becomes 22, which makes NextPressed load English letter clips from the
		// AsAudio folder.
		if (PlayerPrefs.GetInt ("AudioValue") == 0 || PlayerPrefs.GetInt ("AudioValue") == 11)
		{
			PlayerPrefs.SetInt("AudioValue", 11);
		}
		else
		{
			PlayerPrefs.SetInt("AudioValue", 22);
		}
		
		
		// LettergeValue 111 means uppercase text in Update, MotionLabel and alphabetSet. A missing
		// key becomes 111; any other value becomes 222 and gives lowercase.
		if (PlayerPrefs.GetInt ("LettergeValue") == 0 || PlayerPrefs.GetInt ("LettergeValue") == 111)
		{
			PlayerPrefs.SetInt("LettergeValue", 111);
			
		}
		else
		{
			PlayerPrefs.SetInt("LettergeValue", 222);
		}
		
		// SoundValue 0 or 1111 stores 1111 and unmutes the AudioSource. Any other value mutes it
		// and is left as stored.
		if (PlayerPrefs.GetInt ("SoundValue") == 0 || PlayerPrefs.GetInt ("SoundValue") == 1111) {
			PlayerPrefs.SetInt("SoundValue", 1111);
			audio.mute = false;	
		}
		else
		{

			audio.mute = true;	
		}
		// The starting index is read from FirstAlphabett.currentAlphabetFr.
		currentAlphabet = FirstAlphabett.currentAlphabetFr;
		
		// Language value 2 allows indexes 0–4 without the prompt and every other language allows
		// 0–3; these are the same limits the Next button and swipes use.
		if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
			if (currentAlphabet < 5)
			{
				NextPressed();
			}
			else 
			{
				// Past the free range, a stored timeOfAlert of 1 or 6 raises the prompt and stores
				// 1; any other value plays the card anyway.
				if (PlayerPrefs.GetInt ("timeOfAlert") == 1 || PlayerPrefs.GetInt ("timeOfAlert") == 6) {
					PlayerPrefs.SetInt("timeOfAlert", 1);
					paidString = "Please Buy full version of Tap n Learn ABC";
				}
				else {
					NextPressed();
				}
			}
		
		} else {
			if (currentAlphabet < 4)
				NextPressed();
			else
			{
				if (PlayerPrefs.GetInt ("timeOfAlert") == 1 || PlayerPrefs.GetInt ("timeOfAlert") == 6) {
					PlayerPrefs.SetInt ("timeOfAlert", 1);
					paidString = "Please Buy full version of Tap n Learn ABC";
				}
				else {
					NextPressed();
				}
			}
		}

		homeInt = 0;
	}
	
	/// <summary>
	/// Runs each frame: it reads touches for swipes and taps, walks the audio sequence while
	/// animationstart is set, and steps the background frames while frmaestart is set.
	/// </summary>
	void Update () {
		if (Input.touchCount > 0) {
			// While the prompt is up, swipe handling is skipped; the tap loop below checks
			// paidString itself.
			if(string.IsNullOrEmpty(paidString)) { 
				
				foreach (Touch touch in Input.touches){
					switch (touch.phase) {
						// A new touch becomes a swipe or tap candidate and records its start time
						// and position.
						case TouchPhase.Began :
							print("TouchPhase Began");
							isSwipe = true;
							fingerStartTime = Time.time;
							fingerStartPos = touch.position;
							break;
						case TouchPhase.Canceled :
							print("Touch canceled");
							isSwipe = false;
							break;
						case TouchPhase.Ended :
							print("Touch end before");
							// Duration and length of the gesture, in seconds and pixels.
							float gestureTime = Time.time - fingerStartTime;
							float gestureDist = (touch.position - fingerStartPos).magnitude;

							// A touch that ends where it began is neither a swipe nor handled
							// here, but it can still count as a tap below.
							if(gestureDist>0){
								// For example, a 120-pixel flick in 0.2 s is a swipe, while a
								// 40-pixel slide or a 0.8 s drag is not and keeps isSwipe set.
								if (isSwipe && gestureTime < maxSwipeTime && gestureDist > minSwipeDist){
									// A touch taken as a swipe is not also a tap below.
									isSwipe = false;
									Vector2 direction = touch.position - fingerStartPos;
									Vector2 swipeType = Vector2.zero;
									
									// Only mostly horizontal swipes change the letter; a vertical
									// swipe is consumed without effect.
									if(Mathf.Abs(direction.x) > Mathf.Abs(direction.y)){
										// the swipe is horizontal:
										swipeType = Vector2.right * Mathf.Sign(direction.x);
										
										// A rightward swipe goes back one letter and a leftward
										// one goes forward, matching the Previous and Next
										// buttons. Because randomStp is kept, the next word in the
										// list is taken rather than a random one.
										if(swipeType.x > 0){
											//right swipe
											if (running==false) {
												if (PlayerPrefs.GetInt ("LanguageValue") == 2)
												{
													// At index 0, a back swipe jumps to the last index,
													// 28, and shows the prompt without loading a card.
													if (currentAlphabet > 0)
													{
														currentAlphabet--;
														NextPressed();
													}
													else if(currentAlphabet == 0)
													{
														currentAlphabet = 28;
														paidString = "Please Buy full version of Tap n Learn ABC";
													}
												}
												else {
													// The same rule for 26 letters: index 0 wraps to 25
													// under the prompt.
													if (currentAlphabet > 0)
													{
														currentAlphabet--;
														NextPressed();
													}
													else if(currentAlphabet == 0)
													{
														currentAlphabet = 25;
														paidString = "Please Buy full version of Tap n Learn ABC";
													}
												}
												
											}
										}
										else{
											//left swipe
											if (running==false) {
												if (PlayerPrefs.GetInt ("LanguageValue") == 2)
												{
													// Moving forward to index 5 shows the prompt; past
													// 28 the index wraps to 0 and the prompt shows.
													if (currentAlphabet < 28) {
														currentAlphabet++;
														if (currentAlphabet == 5) 
														{
															paidString = "Please Buy full version of Tap n Learn ABC";
														}
														else
														{
															NextPressed();
														}
													}
													else if(currentAlphabet == 28)
													{
														currentAlphabet = 0;
														paidString = "Please Buy full version of Tap n Learn ABC";
													}
												}
												else {
													// For 26 letters, index 4 is the first locked one,
													// and 25 wraps to 0 under the prompt.
													if (currentAlphabet < 25) {
														currentAlphabet++;
														if (currentAlphabet == 4) 
														{
															paidString = "Please Buy full version of Tap n Learn ABC";
														}
														else
														{
															NextPressed();
														}
													}
													else if(currentAlphabet == 25)
													{
														currentAlphabet = 0;
														paidString = "Please Buy full version of Tap n Learn ABC";
													}
												}
											}
									}
									
									}
								}
							
							}else if (gestureDist == 0){
								print("one touch only");
							}
							break;
							
					}
				}
			
			}

			// A touch that ended a swipe above has isSwipe cleared and is no tap. It is skipped
			// while running, because NextPressed is guarded by !running.
			foreach (Touch touch in Input.touches){
				
				// A single tap reloads the current letter without changing currentAlphabet. With
				// randomStp set, NextPressed moves to the next word in the letter's list, for
				// example from index 2 of a three-word list back to 0.
				if(touch.phase == TouchPhase.Ended && touch.tapCount == 1 && isSwipe){
					
					Debug.Log("Single Tap!");
					
					
					// After the Home button, the first tap only resets homeInt.
					if(homeInt == 0){
						
						if (string.IsNullOrEmpty(paidString) && !running) {
							NextPressed();
						}
					}
					else {
						
						homeInt = 0;
						
					}
					
				}
			}

		}

		// Audio sequence: each time the AudioSource falls silent the next step starts, so clips
		// play back to back without timers.
		if (animationstart == true) {
			running = true;
			if (!audio.isPlaying) {		
				// Steps 0 and 1 play audioline entries. A null entry is not played, which leaves
				// the source silent, so the next frame moves on.
				if (audiorate < 2) {
					
					AudioClip letterClip = (AudioClip)audioline[audiorate];
					
					// Only the first step sets the letter text, in upper or lower case by
					// LettergeValue, from the letter list of the active language.
					if (audiorate == 0)
					{
						if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
							if (PlayerPrefs.GetInt ("LettergeValue") == 111)
							{
								guialphabetstart = alphabetSpanish [currentAlphabet].ToUpper ();
							}
							else {
								guialphabetstart = alphabetSpanish [currentAlphabet].ToLower ();
							}
						}
						else {
							if (PlayerPrefs.GetInt ("LettergeValue") == 111)
							{
								guialphabetstart = alphabetAtoZ [currentAlphabet].ToUpper ();
							}
							else {
								guialphabetstart = alphabetAtoZ [currentAlphabet].ToLower ();
							}
						}		
					}
					audio.clip = letterClip;
					
					if (letterClip) {
						// MotionLabel runs for each played letter clip, so the letter is centred
						// and then moved to the corner after its delay.
						StartCoroutine(MotionLabel());
						audio.Play();
					}
					audiorate = audiorate + 1;
				} else {
					string am = "A";
					
					// At the third step the word text is set, from morevalueable for language
					// values 2 and 3 and from valueable otherwise, with case taken from
					// LettergeValue.
					if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
						am = "A";
						if (PlayerPrefs.GetInt ("LettergeValue") == 111) {
							guialphabetlast = morevalueable.ToUpper ();
						} else {
							guialphabetlast = morevalueable.ToLower ();
						}
					} else if (PlayerPrefs.GetInt ("LanguageValue") == 3) {
						am = "B";
						if (PlayerPrefs.GetInt ("LettergeValue") == 111) {
							guialphabetlast = morevalueable.ToUpper ();
						} else {
							guialphabetlast = morevalueable.ToLower ();
						}
					} else {
						am = "C";
						if (PlayerPrefs.GetInt ("LettergeValue") == 111) {
							guialphabetlast = valueable.ToUpper ();
						} else {
							guialphabetlast = valueable.ToLower ();
						}
					}
					// Word clips come from Resources by name. For language value 1 the first is
					// morevalueable, otherwise moreValueableAudio; the second is always
					// morevalueablea.
					if (PlayerPrefs.GetInt ("LanguageValue") == 1) {
						clip1 = Resources.Load (morevalueable) as AudioClip;
						clip2 = Resources.Load (morevalueablea) as AudioClip;
					} else {
						clip1 = Resources.Load (moreValueableAudio) as AudioClip;
						clip2 = Resources.Load (morevalueablea) as AudioClip;
					}

					// The first word clip starts now. If a second clip exists, DoWaitt plays it
					// after 1.75 s and then starts the frames; otherwise the frames start at once.
					if (clip1) {
							audio.clip = clip1;
							audio.Play();
						}
						if (clip2)
						StartCoroutine(DoWaitt());
						else {
							frmaestart=true;
							audiorate=0;
						}
						// Clearing animationstart stops the sequence; running stays true until the
						// frames end.
						animationstart = false;
						
					}
				}
			}
		
		// Frame playback: the current frame is shown as the window background and changes once
		// animationTime passes frameLimit.
		if (frmaestart == true) {
			// 1/(1/deltaTime) is deltaTime, so animationTime counts real seconds; 0.125 s is about
			// 7 or 8 frames at 60 fps.
			timeFPS = 1/ Time.deltaTime;
			animationTime += 1/timeFPS;
			
			MainBackground.normal.background = (Texture2D)textureAniArray[frame];
			
			if(animationTime >= frameLimit) {
				frame += 1;
				animationTime=0;
				// After the last frame the index returns to 0 and running clears, which re-enables
				// navigation and taps.
				if (frame == TotalFrame) {
					frame = 0;
					frmaestart=false;
					running=false;
				}
			}
		}
	}

	
	/// <summary>
	/// Waits 1.75 s after the first word clip starts, then plays the second on the same
	/// AudioSource, replacing the first if it is still playing. It then starts frame playback and
	/// resets audiorate for the next card.
	/// </summary>
	IEnumerator DoWaitt() {
		yield return new WaitForSeconds(1.75f);
		if (clip2) {
			audio.clip = clip2;
			audio.Play();
		}
		frmaestart=true;
		audiorate=0;
	}
	
	/// <summary>
	/// Draws one full-screen window with id 0. Its style's background is the current animation
	/// frame, and FunctionMainWindow draws everything on top of it.
	/// </summary>
	public void OnGUI(){
		Rect MainWindowRect = new Rect( 0, 0, Screen.width, Screen.height); 
		MainWindowRect = GUI.Window(0,MainWindowRect, FunctionMainWindow, "", MainBackground);
	}
	
	
	
	
	
	/// <summary>
	/// Centres the large letter, waits a delay that depends on language and letter, then shrinks
	/// the letter and moves it to the top-left corner.
	/// </summary>
	public IEnumerator MotionLabel() 
	{
		ask = Screen.width / 2 ;
		// With a zero-size rectangle, MiddleCenter centres the text on the rectangle's corner
		// point, here the horizontal middle of the screen.
		TextStyle.alignment = TextAnchor.MiddleCenter;
		
		
		if (PlayerPrefs.GetInt ("LettergeValue") == 111) {
			if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
				// Index 16 of alphabetSpanish is the Ñ entry. In uppercase it is placed lower, at
				// height/1.9 instead of height/2.3.
				if (currentAlphabet == 16) {
					
					FirstRect = new Rect (Screen.width / 2,
					                      (Screen.height / 1.9f), 0, 0);
				}
				else {
					
					FirstRect = new Rect (Screen.width / 2,
					                      (Screen.height / 2.3f), 0, 0);
				}
			}
			else {
				FirstRect = new Rect (Screen.width / 2,
				                      (Screen.height / 2.3f), 0, 0);
			}
		}
		else {

				FirstRect = new Rect (Screen.width / 2,
				                      (Screen.height / 2.3f), 0, 0);
		}

		// Delay before the move: under language value 3, 2.2 s for index 16 and 2.5 s otherwise;
		// under language value 2, 2.5 s for the listed indexes and 2 s otherwise; 2.5 s for all
		// other languages.
		if (PlayerPrefs.GetInt ("LanguageValue") == 3) {
			
			if (currentAlphabet == 16)
			{
				yield return new WaitForSeconds (2.2f);
			}
			else {
				yield return new WaitForSeconds (2.5f);
			}
		}
		else if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
			
			if(currentAlphabet == 3 ||
			   currentAlphabet == 7 ||
			   currentAlphabet == 12||
			   currentAlphabet == 15||
			   currentAlphabet == 18||
			   currentAlphabet == 22||
			   currentAlphabet == 24||
			   currentAlphabet == 25||
			   currentAlphabet == 26||
			   currentAlphabet == 27)
			{
				yield return new WaitForSeconds (2.5f);
			}
			else {
				yield return new WaitForSeconds (2f);
			}
		}
		else {
			yield return new WaitForSeconds (2.5f);
		}
		// From here on, UpperLeft makes FirstRect's corner the top-left of the text.
		TextStyle.alignment = TextAnchor.UpperLeft;
		
		ask = Screen.width / 7 ;
		
		if (PlayerPrefs.GetInt ("LettergeValue") == 111) {
			if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
				
				if (currentAlphabet == 16)
				{
					// Screen.width / Screen.width is integer division and gives 1, so x is 1 plus
					// width/88. On a 1536-high screen, y is 1 - 1536/87 = 1 - 17 = -16 for index
					// 16, and 1 - 56 = -55 otherwise.
					FirstRect = new Rect ((Screen.width / Screen.width + Screen.width / 88),
					                      (Screen.height / Screen.height - Screen.height / 87),
					                      (Screen.width / 8) ,
					                      (Screen.height / 6));
				}
				else {
					
					FirstRect = new Rect ((Screen.width / Screen.width + Screen.width / 88),
					                      (Screen.height / Screen.height - Screen.height / 27),
					                      (Screen.width / 8) ,
					                      (Screen.height / 6));
				}
			}
			else {
				FirstRect = new Rect ((Screen.width / Screen.width + Screen.width / 88),
				                      (Screen.height / Screen.height - Screen.height / 27),
				                      (Screen.width / 8) ,
				                      (Screen.height / 6));
			}
		}
		else {
			
			FirstRect = new Rect ((Screen.width / Screen.width + Screen.width / 88),
			                      (Screen.height / Screen.height - Screen.height / 27),
			                      (Screen.width / 8) ,
			                      (Screen.height / 6));
		}
	}
	/// <summary>
	/// Prepares one card for currentAlphabet: it clears the shown text, picks a word index, sets
	/// the word and clip names, decodes the word's frames, collects the two letter clips and sets
	/// animationstart so Update plays them. It checks neither running nor the free range itself.
	/// </summary>
	public void NextPressed(){
		string letter = null;
		start=false;
		
		guialphabetlast= string.Empty;
		guialphabetstart= string.Empty;
		
		// The window no longer references the previous frame when unused assets are unloaded.
		MainBackground.normal.background =null;
		
		Resources.UnloadUnusedAssets();

		if (PlayerPrefs.GetInt("LanguageValue") == 2) {
						letter = alphabetSpanish [currentAlphabet];
						string[] words = (string[])spanishselection [currentAlphabet];
						string[] shownWords = (string[])spanishcselection [currentAlphabet];
						string[] audioWords = (string[])spanishaselection [currentAlphabet];
						
						string[] secondClips = (string[])englishselectionsp [currentAlphabet];
						
						// The first call after randomStp is cleared picks a random index in
						// 0..Length-1, since the int overload of Random.Range excludes its upper
						// bound. Later calls advance by one and wrap.
						if (!randomStp) {
								randomStp = true;
								choose = UnityEngine.Random.Range (0, words.Length);
						} else {
								if (choose < words.Length - 1) {
										choose = choose + 1;
								} else if (choose >= words.Length - 1) {
										choose = 0;
								}
						}
						valueable = words [choose];
						valueablea = secondClips [choose];

						morevalueable = shownWords [choose];
						moreValueableAudio = audioWords [choose];
						
						// In every language, the second word clip name is the second-table entry.
						morevalueablea = valueablea;

		} else if (PlayerPrefs.GetInt("LanguageValue") == 3) {
			letter = alphabetAtoZ [currentAlphabet];
			string[] words = (string[])frenchselection [currentAlphabet];
			string[] shownWords = (string[])frenchcselection [currentAlphabet];
			string[] audioWords = (string[])frenchaselection [currentAlphabet];
			
			string[] secondClips = (string[])englishselectionfr [currentAlphabet];

			if (!randomStp) {
				randomStp = true;
				choose1 = UnityEngine.Random.Range (0, words.Length);
			}
			else {
				if (choose1 < words.Length - 1) {
					choose1 = choose1 + 1;
				}
				else if (choose1 >= words.Length - 1) {
					choose1 = 0;
				}
			}
			valueable = words [choose1];
			valueablea = secondClips [choose1];
			
			morevalueable = shownWords [choose1];
			moreValueableAudio = audioWords [choose1];
			
			morevalueablea = valueablea;
		}
		else {
						letter = alphabetAtoZ [currentAlphabet];
						string[] words = (string[])englishselection [currentAlphabet];
						string[] secondClips = (string[])englishselectiona [currentAlphabet];
						
						if (!randomStp) {
								randomStp = true;
								choose2 = UnityEngine.Random.Range (0, words.Length);
						} else {
								if (choose2 < words.Length - 1) {
										choose2 = choose2 + 1;
								} else if (choose2 >= words.Length - 1) {
										choose2 = 0;
								}
						}
						
						valueable = words [choose2];
						valueablea = secondClips [choose2];

						morevalueable = valueable;
						morevalueablea = valueablea;
		}
		// Every branch loads frames from the Resources folder named by valueable, so each word
		// needs a folder of image TextAssets.
		alphabetRealAnimation = Resources.LoadAll ("Dummy", typeof(TextAsset));
		if (PlayerPrefs.GetInt("LanguageValue") == 2) {
			alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
		} else if (PlayerPrefs.GetInt("LanguageValue") == 3) {
			alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
		} else {
			alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
		}
		
		// Each TextAsset's bytes are decoded by Texture2D.LoadImage, which resizes the 0x0 texture
		// to the image. The list is then copied to textureAniArray in the order LoadAll returned
		// the assets, which becomes the frame order.
		Array array = new Array ();
		array.length = alphabetRealAnimation.Length;
		for (int i = 0; i < alphabetRealAnimation.Length; i++) {	
			
			bindata2 = (TextAsset)alphabetRealAnimation[i];
			
			textureAni = new Texture2D (0, 0
			                            , TextureFormat.ARGB32, false);
			textureAni.LoadImage (bindata2.bytes); 
			array [i] = textureAni;
		}
		
		textureAniArray = (object[])array.ToBuiltin (typeof(object));
		



		// Letter clips: language values 2 and 3 each have their own folder; otherwise AudioValue
		// 22 chooses AsAudio and any other value chooses AllAudio.
		object[] letterClips = null;
		if (PlayerPrefs.GetInt("LanguageValue") == 2) {
			letterClips = Resources.LoadAll ("SpanishAAAudio", typeof(AudioClip));
		} else if (PlayerPrefs.GetInt("LanguageValue") == 3) {
			letterClips = Resources.LoadAll ("FrenchAAudio", typeof(AudioClip));
		} else {
			if (PlayerPrefs.GetInt ("AudioValue") == 22)
			{
				letterClips = Resources.LoadAll ("AsAudio", typeof(AudioClip));
			}
			else {
				letterClips = Resources.LoadAll ("AllAudio", typeof(AudioClip));
			}
		}
		// A fresh two-slot array is made for each card, so clips from the previous letter never
		// remain.
		audioline =  new object[2];

		// For languages other than 1 the clips are named by number: index i uses 2i+1 and 2i+2, so
		// index 3 looks for "7" and "8".
		int clipNumber = currentAlphabet * 2;
		clipNumber = clipNumber + 1;

		string firstClipName = clipNumber.ToString ();
		clipNumber = clipNumber + 1;
		string secondClipName = clipNumber.ToString ();
		int matchedClips = 0;
		
		
		// Matches fill audioline in the order LoadAll returns them, not by name. For language
		// value 1, any clip whose name starts with the letter counts.
		for (int o =0; o < letterClips.Length; o++) {
			if (PlayerPrefs.GetInt("LanguageValue") == 1) {
				if (((AudioClip)letterClips [o]).name.StartsWith (letter)) {
					audioline [matchedClips] = (AudioClip)letterClips [o];
					matchedClips = matchedClips + 1;
				}
			} else {
				if (((AudioClip)letterClips [o]).name.Equals (firstClipName)) {
					audioline [matchedClips] = (AudioClip)letterClips [o];
					matchedClips = matchedClips + 1;
				}
				if (((AudioClip)letterClips [o]).name.Equals (secondClipName)) {
					audioline [matchedClips] = (AudioClip)letterClips [o];
					matchedClips = matchedClips + 1;
				}
			}
		}
		


		// Starting the sequence here means every caller of NextPressed also starts playback.
		animationstart=true;

		
		// Frame time: 8 or more frames play at 0.125 s each, while fewer frames share one second;
		// for example, 4 frames play at 0.25 s each.
		TotalFrame = alphabetRealAnimation.Length;
		if(TotalFrame>=8)
		{
			frameLimit=0.125f;
		}
		else
		{
			frameLimit=(float)1/TotalFrame;
		}
	}
	
	/// <summary>
	/// Draws the text four times in outColor at offsets around the position, then once in the
	/// style's own color, which gives an outline. The offsets from the original position are (-1.5,
	/// 0), (1.5, 0), (0.5, -1) and (0.5, 2), with the final label at (0.5, 0.5). The text color is
	/// restored afterwards because the GUIStyle passed in is the caller's object.
	/// </summary>
	public void DrawOutline(Rect position, string text, GUIStyle style , Color outColor)
	{
		GUIStyle backupStyle = style;
		Color temp = style.normal.textColor;
		
		style.normal.textColor = outColor;

		position.x -= 1.5f;
		GUI.Label(position, text, style);
		position.x += 3;
		GUI.Label(position, text, style);
		position.x -= 1;
		position.y -= 1;
		GUI.Label(position, text, style);
		position.y += 3;
		GUI.Label(position, text, style);
		
		position.y -= 1.5f;
		style.normal.textColor = temp;
		GUI.Label(position, text, style);
		
		style = backupStyle;
		
	}
	
	/// <summary>
	/// Window contents: the card view with letter, buttons and word when paidString is empty;
	/// otherwise the prompt with the question, answer field, close and buy buttons and the
	/// wrong-answer overlay.
	/// </summary>
	public void FunctionMainWindow(int windowID)
	{
		if (string.IsNullOrEmpty(paidString)) {
			
			// The large letter is drawn first, in red at FirstRect with size ask; MotionLabel
			// changes both over time.
			TextStyle.fontSize =ask;
			TextStyle.normal.textColor = new Color (0.9961f, 0f, 0f, 1);
			DrawOutline (FirstRect, guialphabetstart, TextStyle, Color.white);


			// The Previous button sits bottom-left in layout units. It clears randomStp so the new
			// letter gets a random word, then applies the same index rules as a right swipe.
			if (GUI.Button (new Rect (30 * width, (Screen.height - 300 * height), (200 * width), (250 * height)), "", Previous))
			{
				randomStp = false;

				if (running==false) {
					if (PlayerPrefs.GetInt ("LanguageValue") == 2)
					{
						if (currentAlphabet > 0)
						{
							currentAlphabet--;
							NextPressed();
						}
						else if(currentAlphabet == 0)
						{
							currentAlphabet = 28;
							paidString = "Please Buy full version of Tap n Learn ABC";
						}
					}
					else {
						if (currentAlphabet > 0)
						{
							currentAlphabet--;
							NextPressed();
						}
						else if(currentAlphabet == 0)
						{
							currentAlphabet = 25;
							paidString = "Please Buy full version of Tap n Learn ABC";
						}
					}
				}

			}

			if (GUI.Button (new Rect (( Screen.width - 230 * width), (Screen.height - 300 * height), (200 * width), (250 * height)), "", Playe))
			{
				
			}

			// Home sets homeInt, which makes the next single tap only reset it, then loads the
			// FirstAlphabet scene.
			if (GUI.Button (new Rect (( Screen.width - 230 * width), ( Screen.height / 26), (200 * width), (250 * height)), "", Home))
			{
				homeInt = 1;
				Application.LoadLevel("FirstAlphabet");
			}

			// The Next button clears randomStp and applies the same rules as a left swipe.
			// Reaching index 5 (language value 2) or 4 (others), or wrapping past the end, shows
			// the prompt instead of a card.
			if (GUI.Button (new Rect (( Screen.width - 600 * width), (Screen.height - 300 * height), (200 * width), (250 * height)), "", Next))
			{
				randomStp = false;

				if (running == false) {
					if (PlayerPrefs.GetInt ("LanguageValue") == 2)
					{
						if (currentAlphabet < 28) {
							currentAlphabet++;
							if (currentAlphabet == 5) 
							{
								paidString = "Please Buy full version of Tap n Learn ABC";
							}
							else
							{
								NextPressed();
							}
						}
						else if(currentAlphabet == 28)
						{
							currentAlphabet = 0;
							paidString = "Please Buy full version of Tap n Learn ABC";
						}
					}
					else {
						if (currentAlphabet < 25) {
							currentAlphabet++;
							if (currentAlphabet == 4) 
							{
								paidString = "Please Buy full version of Tap n Learn ABC";
							}
							else
							{
								NextPressed();
							}
						}
						else if(currentAlphabet == 25)
						{
							currentAlphabet = 0;
							paidString = "Please Buy full version of Tap n Learn ABC";
						}
					}
				}

			}

			// The word text is drawn only after Update sets it at the third audio step, and
			// alphabetSet also redraws the letter over it.
			if (!string.IsNullOrEmpty (guialphabetlast)) {
				TextStyle.fontSize = Screen.width / 10;
				
				TextStyle.normal.textColor = new Color (0.4392f, 0f, 0.6902f, 1);
				
				alphabetSet ();
			}
		}
		else {
			// A question is chosen once per prompt and kept until the prompt is closed.
			if (!isQuestionrnd) {
				QuestionMethod();
			}

			labelStyle.alignment = TextAnchor.MiddleCenter;
			labelStyle.fontSize = Screen.width / 48;

			if (PlayerPrefs.GetInt("LanguageValue") == 3) {
				AlertBox.normal.background = AlertBoxFrench;
			}
			else if (PlayerPrefs.GetInt("LanguageValue") == 2) {
				AlertBox.normal.background = AlertBoxSpanish;
			}
			else {
				AlertBox.normal.background = AlertBoxEnglish;
			}

			// Full-screen prompt image in the active language; Screen.width / Screen.width is 1,
			// so it starts one pixel in.
			GUI.Label(new Rect(Screen.width/ Screen.width,Screen.height/ Screen.height, Screen.width,Screen.height), "", AlertBox);



			// GUI.TextField returns the edited text on each pass, limited to 10 characters.
			answer = GUI.TextField (new Rect(Screen.width/2.02f, Screen.height/1.30f, 225 * width,125 * height) , answer, 10);

			labelStyle.fontStyle = FontStyle.Italic;
			GUI.Label (new Rect(Screen.width/3.25f, Screen.height/1.23f, 0, 0),
			           Question,
			           labelStyle);

			Rect closeRect =new Rect(Screen.width - 200 * width, Screen.height/Screen.height, 200 * width, 200 * height );
			
			// On mouse-down inside the button the hover texture is swapped in; the click handler
			// puts the normal texture back.
			if (Event.current.type == EventType.MouseDown && closeRect.Contains (Event.current.mousePosition))
				closePro.normal.background= closeProHvr;

			// Closing the prompt loads a card at the current index, whatever its value, and clears
			// the question flag, the prompt and the typed answer.
			if (GUI.Button(closeRect,"", closePro)){

				NextPressed();
				isQuestionrnd = false;
				closePro.normal.background= closeProNrml;
				paidString = "";
				answer ="";
			}

			Rect buyProrect =new Rect(Screen.width/1.54f, Screen.height/1.45f, 350 * width, 350 * height);

			if (Event.current.type == EventType.MouseDown && buyProrect.Contains (Event.current.mousePosition)) {
				if (PlayerPrefs.GetInt("LanguageValue") == 3) {
					buyAPro.normal.background = buyAProFrenchHvr;
				} else if (PlayerPrefs.GetInt("LanguageValue") == 2) {
					buyAPro.normal.background = buyAProSpanishHvr;
				} else {
					buyAPro.normal.background = buyAProEnglishHvr;
				}
			}

			// Buy button: a non-empty answer is checked by answerMethod, and an empty one gets the
			// same wrong-answer message.
			if (GUI.Button(buyProrect,"", buyAPro)){

				if (PlayerPrefs.GetInt("LanguageValue") == 3) {
					buyAPro.normal.background = buyAProFrench;
				}
				else if (PlayerPrefs.GetInt("LanguageValue") == 2) {
					buyAPro.normal.background = buyAProSpanish;
				}
				else {
					buyAPro.normal.background = buyAProEnglish;
				}

				if (!string.IsNullOrEmpty(answer)) {
					answerMethod (answer, randomQue);
					answer = "";
				}
				else
				{
					if (PlayerPrefs.GetInt("LanguageValue") == 3) {
						alertString = "Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";
						okString = "Bien";
					}
					else if (PlayerPrefs.GetInt("LanguageValue") == 2) {
						alertString = "Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";
						okString = "Bueno";
					}
					else {
						alertString = "Wrong answer.\nPlease try again!";
						okString = "Ok";
					}
					answer = "";
				}
			}

			// Overlay drawn over the prompt. The OK button clears both strings, and labelStyle's
			// color and size are set back for the next pass.
			if (!string.IsNullOrEmpty(alertString)) {
				GUI.Label(new Rect(Screen.width/4, Screen.height/5, 1000 * width, 1000 * height), "", alertNowBox);
				labelStyle.normal.textColor = Color.white;
				labelStyle.fontSize = Screen.width / 26;

				GUI.Label (new Rect(Screen.width/2, Screen.height/2.5f, 0, 0),
				           alertString,
				           labelStyle);



				if(GUI.Button(new Rect(Screen.width/2.55f, Screen.height/1.60f, 400 * width, 225 * height ),okString ,labelStyle)){
					alertString = string.Empty;
					okString = string.Empty;
				}
				labelStyle.normal.textColor = Color.black;
				labelStyle.fontSize = Screen.width / 38;

			}
		}
	}

	/// <summary>
	/// The expected answer is randomQue times ten, with 10–18 mapped to 1–9 first: randomQue 12
	/// gives 3 and "30", and randomQue 7 gives "70". The typed text must match exactly, so "30 " or
	/// "030" fails. A right answer opens a URL, clears the prompt and loads a card; a wrong one
	/// sets the alert text.
	/// </summary>
	public void answerMethod(object ans, object ran) {
		// ran must hold a boxed int, or the cast throws.
		int rn = (int)ran;
		if (rn >= 10) {
			rn = rn - 9; 
		}
		rn = rn * 10;
		string ra = rn.ToString ();
		string answr = ans.ToString ();
		if (ra.Equals (answr)) {
			print ("Right answer...");
			Application.OpenURL("http://ad.apps.fm/YOUR_APP_LINK_ID");
			paidString = "";
			NextPressed();
			
		} else {
			print ("Wrong answer...");
			if (PlayerPrefs.GetInt("LanguageValue") == 3) {
				alertString = "Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";
				okString = "Bien";
			}
			else if (PlayerPrefs.GetInt("LanguageValue") == 2) {
				alertString = "Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";
				okString = "Bueno";
			}
			else {
				alertString = "Wrong answer.\nPlease try again!";
				okString = "Ok";
			}
		}
	}
	 
	/// <summary>
	/// Places the word and draws it with the letter overlaid in a second color at the same point.
	/// In uppercase mode, long words get a smaller font and a lower position, with per-index x
	/// offsets.
	/// </summary>
	public void alphabetSet() {

		// Defaults put x at a quarter of the width and y at a thirtieth of the height; lowercase
		// mode only changes x, to a sixth.
		widthfirX = Screen.width / 4;
		heightfirY = Screen.height / 30;
		
		if (PlayerPrefs.GetInt("LettergeValue") == 111) {
			// Language value 2 in uppercase uses per-index positions; for example, index 9 starts
			// at width/8.8 and moves to width/8.2 when the word is longer than 9 characters.
			if (PlayerPrefs.GetInt("LanguageValue") == 2) {
				
				if(currentAlphabet == 3){
					if (guialphabetlast.Length > 8) {
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}
				}
				else if(currentAlphabet == 13){
					if(guialphabetlast.Length > 8){
						TextStyle.fontSize = Screen.width / 12;
					}
				}
				else if(currentAlphabet == 14 || currentAlphabet == 25 ){
					widthfirX = Screen.width / 5;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}
				}
				else if(currentAlphabet == 16){
					widthfirX = Screen.width / 6;
					heightfirY = Screen.height / 18;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
					}
				}
				else if(currentAlphabet == 9){
					widthfirX = Screen.width / 8.8f;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
						widthfirX = Screen.width / 8.2f;
						heightfirY = Screen.height / 18;
					}
				}
				else {
					widthfirX = Screen.width / 6;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}
				}
			}
			else {
			
				// Indexes 12 and 22 start at a fifth of the width, index 8 at an eighth, and the
				// others at a sixth.
				if(currentAlphabet == 12 || currentAlphabet == 22){
					widthfirX = Screen.width / 5;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}
				}
				else if(currentAlphabet == 8){
					widthfirX = Screen.width / 8;
					if(guialphabetlast.Length > 9){
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}
				}
				else {
					widthfirX = Screen.width / 6;
					// On a 2048-wide screen, an 11-letter word drops from 204 to 170 pixels
					// (width/12), and a 13-letter one drops to 153 (width/13.3).
					if(guialphabetlast.Length > 9 && guialphabetlast.Length < 13){
						TextStyle.fontSize = Screen.width / 12;
						heightfirY = Screen.height / 18;
					}else if(guialphabetlast.Length > 12){
						TextStyle.fontSize = (int)(Screen.width / 13.3f);
						heightfirY = Screen.height / 18;
					}
				}
			}
		}
		else {
			
			widthfirX = Screen.width / 6;
			
		}

		FirstAlphaRect = new Rect (widthfirX, 
		                 heightfirY, 
		                 0,
		                 0);

		// The letter is drawn after the word at the same anchor, so it lands on the word's leading
		// characters in its own color.
		DrawOutline (FirstAlphaRect, guialphabetlast, TextStyle, Color.white);
		
		TextStyle.normal.textColor = new Color (0.9412f, 0.1922f, 0.8275f, 1);

		DrawOutline (FirstAlphaRect, guialphabetstart, TextStyle, Color.white);
	}

	/// <summary>
	/// Picks randomQue with Random.Range(1, 18), which gives 1–17. It sets the question text and
	/// the buy button's normal texture for the active language, then marks the question as set and
	/// clears the answer.
	/// </summary>
	public void QuestionMethod() {
		randomQue = UnityEngine.Random.Range (1, 18);
		
		if (PlayerPrefs.GetInt ("LanguageValue") == 3) {
			buyAPro.normal.background = buyAProFrench;
			if(randomQue == 1)
				Question = "Qu'est-ce que une seule fois dix?";
			else if(randomQue == 2)
				Question = "Quelle est deux fois dix?";
			else if(randomQue == 3)
				Question = "Quelle est trois fois dix?";
			else if(randomQue == 4)
				Question = "Quelle est quatre fois dix?";
			else if(randomQue == 5)
				Question = "Quelle est cinq fois dix?";
			else if(randomQue == 6)
				Question = "Quelle est six fois sur dix?";
			else if(randomQue == 7)
				Question = "Qu'est-ce que sept temps de dix?";
			else if(randomQue == 8)
				Question = "Quelle est huit fois sur dix?";
			else if(randomQue == 9)
				Question = "Quelle est neuf fois sur dix?";
			else if(randomQue == 10)
				Question = "Ce qui est une multiplication par dix?";
			else if(randomQue == 11)
				Question = "Qu'est-ce que deux multiplier par dix?";
			else if(randomQue == 12)
				Question = "Qu'est-ce que trois multiplier par dix?";
			else if(randomQue == 13)
				Question = "Qu'est-ce que quatre multiplier par dix?";
			else if(randomQue == 14)
				Question = "Qu'est-ce que cinq multiplier par dix?";
			else if(randomQue == 15)
				Question = "Qu'est-ce que six multiplier par dix?";
			else if(randomQue == 16)
				Question = "Qu'est-ce que sept multiplier par dix?";
			else if(randomQue == 17)
				Question = "Qu'est-ce que huit multiplier par dix?";
			else if(randomQue == 18)
				Question = "Quelle est neuf multiplier par dix?";
		}
		else if (PlayerPrefs.GetInt ("LanguageValue") == 2) {
			buyAPro.normal.background = buyAProSpanish;
			if(randomQue == 1)
				Question = "¿Qué es una vez cada diez?";
			else if(randomQue == 2)
				Question = "¿Cuál es el dos veces diez?";
			else if(randomQue == 3)
				Question = "¿Cuál es el tres veces diez?";
			else if(randomQue == 4)
				Question = "¿Cuál es cuatro veces diez?";
			else if(randomQue == 5)
				Question = "¿Cuál es cinco veces diez?";
			else if(randomQue == 6)
				Question = "¿Qué es seis veces diez?";
			else if(randomQue == 7)
				Question = "¿Cuál es el siete veces diez?";
			else if(randomQue == 8)
				Question = "¿Qué es ocho veces diez?";
			else if(randomQue == 9)
				Question = "¿Qué es nueve veces de diez?";
			else if(randomQue == 10)
				Question = "¿Cuál es una multiplicación por diez?";
			else if(randomQue == 11)
				Question = "¿Qué es multiplicar por dos las diez?";
			else if(randomQue == 12)
				Question = "¿Qué es de tres multiplicar por diez?";
			else if(randomQue == 13)
				Question = "¿Qué es multiplicar por cuatro las diez?";
			else if(randomQue == 14)
				Question = "¿Qué es multiplicar por cinco diez?";
			else if(randomQue == 15)
				Question = "¿Qué es de seis multiplicar por diez?";
			else if(randomQue == 16)
				Question = "¿Qué es siete multiplicar por diez?";
			else if(randomQue == 17)
				Question = "¿Qué es ocho multiplicar por diez?";
			else if(randomQue == 18)
				Question = "¿Qué es nueve multiplicar por diez?";
		}
		else {
			buyAPro.normal.background = buyAProEnglish;
			if(randomQue == 1)
				Question = "What is one time ten?";
			else if(randomQue == 2)
				Question = "What is two time ten?";
			else if(randomQue == 3)
				Question = "What is three time ten?";
			else if(randomQue == 4)
				Question = "What is four time ten?";
			else if(randomQue == 5)
				Question = "What is five time ten?";
			else if(randomQue == 6)
				Question = "What is six time ten?";
			else if(randomQue == 7)
				Question = "What is seven time ten?";
			else if(randomQue == 8)
				Question = "What is eight time ten?";
			else if(randomQue == 9)
				Question = "What is nine time ten?";
			else if(randomQue == 10)
				Question = "What is one multiply by ten?";
			else if(randomQue == 11)
				Question = "What is two multiply by ten?";
			else if(randomQue == 12)
				Question = "What is three multiply by ten?";
			else if(randomQue == 13)
				Question = "What is four multiply by ten?";
			else if(randomQue == 14)
				Question = "What is five multiply by ten?";
			else if(randomQue == 15)
				Question = "What is six multiply by ten?";
			else if(randomQue == 16)
				Question = "What is seven multiply by ten?";
			else if(randomQue == 17)
				Question = "What is eight multiply by ten?";
			else if(randomQue == 18)
				Question = "What is nine multiply by ten?";
		}

		// Setting isQuestionrnd keeps FunctionMainWindow from choosing a new question on every GUI
		// pass.
		isQuestionrnd = true;
		answer = "";
	}
}
