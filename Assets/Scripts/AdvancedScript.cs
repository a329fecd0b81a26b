/*
 * Runs a letter-matching game screen drawn with Unity's immediate-mode GUI: a large target letter,
 * a letter bar, and a 3x3 grid of pictures in which the player taps the picture whose word starts
 * with the target letter. FunctionMainWindow deals a round through SelectionRandom, and a tap goes
 * through ButtonClick to SetRandomIs, which plays right or wrong audio. A right tap raises a
 * banner animation whose end calls NextPressed. Update then plays the letter and word clips, runs
 * the word's frame animation and shows a Next prompt; tapping Next reverses the banner and
 * advances the letter. Language, letter case and sound come from PlayerPrefs keys read on each
 * use. Tapping a locked letter, or pressing Next on the last free one, sets paidString, which
 * swaps the screen for a multiplication question gate.
 */
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
[System.Serializable]
public class AdvancedScript : MonoBehaviour
{
    public GUIStyle MainBackground;
    /// <summary>
    /// Scale factors from a 2048x1536 reference layout to the current screen, set once in Start; a
    /// size written as 400f * width becomes 200 pixels on a 1024-wide screen.
    /// </summary>
    private float width;
    private float height;
    /// <summary>
    /// Index into the right- or wrong-answer clip lists; rightRandom and wrongRandom share it and
    /// step it by one after a random first pick.
    /// </summary>
    public int RndValue;
    public GUIStyle TextStyle;
    public GUIStyle NextBtn;
    public GUIStyle MyAlphabet;
    public GUIStyle AlbhabetA;
    public GUIStyle AlbhabetB;
    public GUIStyle AlbhabetC;
    public GUIStyle AlbhabetCHC;
    public GUIStyle AlbhabetCHH;
    public GUIStyle AlbhabetD;
    public GUIStyle AlbhabetE;
    public GUIStyle AlbhabetF;
    public GUIStyle AlbhabetG;
    public GUIStyle AlbhabetH;
    public GUIStyle AlbhabetI;
    public GUIStyle AlbhabetJ;
    public GUIStyle AlbhabetK;
    public GUIStyle AlbhabetL;
    public GUIStyle AlbhabetLL1;
    public GUIStyle AlbhabetLL2;
    public GUIStyle AlbhabetM;
    public GUIStyle AlbhabetN;
    public GUIStyle AlbhabetNN;
    public GUIStyle AlbhabetO;
    public GUIStyle AlbhabetP;
    public GUIStyle AlbhabetQ;
    public GUIStyle AlbhabetR;
    public GUIStyle AlbhabetS;
    public GUIStyle AlbhabetT;
    public GUIStyle AlbhabetU;
    public GUIStyle AlbhabetV;
    public GUIStyle AlbhabetW;
    public GUIStyle AlbhabetX;
    public GUIStyle AlbhabetY;
    public GUIStyle AlbhabetZ;
    public GUIStyle SAlbhabetA;
    public GUIStyle SAlbhabetB;
    public GUIStyle SAlbhabetC;
    public GUIStyle SAlbhabetCHC;
    public GUIStyle SAlbhabetCHH;
    public GUIStyle SAlbhabetD;
    public GUIStyle SAlbhabetE;
    public GUIStyle SAlbhabetF;
    public GUIStyle SAlbhabetG;
    public GUIStyle SAlbhabetH;
    public GUIStyle SAlbhabetI;
    public GUIStyle SAlbhabetJ;
    public GUIStyle SAlbhabetK;
    public GUIStyle SAlbhabetL;
    public GUIStyle SAlbhabetLL1;
    public GUIStyle SAlbhabetLL2;
    public GUIStyle SAlbhabetM;
    public GUIStyle SAlbhabetN;
    public GUIStyle SAlbhabetNN;
    public GUIStyle SAlbhabetO;
    public GUIStyle SAlbhabetP;
    public GUIStyle SAlbhabetQ;
    public GUIStyle SAlbhabetR;
    public GUIStyle SAlbhabetS;
    public GUIStyle SAlbhabetT;
    public GUIStyle SAlbhabetU;
    public GUIStyle SAlbhabetV;
    public GUIStyle SAlbhabetW;
    public GUIStyle SAlbhabetX;
    public GUIStyle SAlbhabetY;
    public GUIStyle SAlbhabetZ;
    public GUIStyle backBtn;
    /// <summary>
    /// Blocks the letter bar in SelectLetter; set when a right answer is played and cleared by
    /// waitSomeTime once the Next prompt audio starts.
    /// </summary>
    public bool donttouch = false;
    /// <summary>
    /// Picture paths per grid row for one round. Row one is the row at index first, and rows two to
    /// nine are dealt at random by SelectionRandom; each row is read at its matching *Randm index.
    /// </summary>
    private string[] firstString;
    private string[] secondString;
    private string[] thirdString;
    private string[] fourthString;
    private string[] fifthString;
    private string[] sixthString;
    private string[] seventhString;
    private string[] eigthString;
    private string[] ninethString;
    /// <summary>
    /// Word lists paired with the picture rows; ButtonClick takes the first one or two characters
    /// of the entry at the same random index as the tapped letter.
    /// </summary>
    private string[] firstStringIn;
    private string[] secondStringIn;
    private string[] thirdStringIn;
    private string[] fourthStringIn;
    private string[] fifthStringIn;
    private string[] sixthStringIn;
    private string[] seventhStringIn;
    private string[] eighthStringIn;
    private string[] ninethStringIn;
    /// <summary>
    /// Target letter in the case chosen by LettergeValue, rebuilt by checkAlpbhabet on every GUI
    /// pass and compared with the tapped letter.
    /// </summary>
    private string AlphaString;
    public Texture2D ContinueBtn;
    /// <summary>
    /// Localized Next text. It is non-empty only from the end of the word animation until the
    /// reverse banner starts, and while it is non-empty the Next button shows and the bottom
    /// picture row takes no taps.
    /// </summary>
    private string ContinueStr;
    
    /// <summary>
    /// Index of the letter being taught, used in both the letter lists and the selection rows;
    /// changed by the letter bar or by Next, and capped at 3, or at 4 in Spanish.
    /// </summary>
    private int first = 0;
    
    private string wrongAns;
    /// <summary>
    /// Reset to false by every tap in ButtonClick, so the feedback coroutine for each answer can
    /// start again.
    /// </summary>
    private bool feedbackTimerStarted;
    private int second;
    private int third;
    private int fourth;
    private int fifth;
    private int sixth;
    private int seventh;
    private int eigth;
    private int nineth;
    /// <summary>
    /// Random pick inside each row for the current round; FirstRandm also chooses the word whose
    /// animation NextPressed loads after a right answer.
    /// </summary>
    private int FirstRandm;
    private int SecondRandm;
    private int ThirdRandm;
    private int FourthRandm;
    private int FifthRandm;
    private int SixthRandm;
    private int SeventhRandm;
    private int EighthRandm;
    private int NinethRandm;
    /// <summary>
    /// Selects which grid layout places the rows; drawn as an int from 0 to 4 when a round is
    /// dealt.
    /// </summary>
    private int TextureRandm;
    public Font myfont;
    private string tappedLetter;
    private Texture2D firstTexture;
    private Texture2D secondTexture;
    private Texture2D thirdTexture;
    private Texture2D fourthTexture;
    private Texture2D fifthTexture;
    private Texture2D sixthTexture;
    private Texture2D seventhTexture;
    private Texture2D eighthTexture;
    private Texture2D ninethTexture;
    /// <summary>
    /// Set by NextPressed; while it is true, Update plays the two letter clips and then the word
    /// clips.
    /// </summary>
    private bool animationstart;
    /// <summary>
    /// True from the start of the clip sequence until the word animation ends; it blocks dealing a
    /// new round and the Next button.
    /// </summary>
    private bool running;
    /// <summary>
    /// Set once a round is dealt; clearing it makes the next GUI pass deal again.
    /// </summary>
    private bool roundDealt;
    private bool nextTapped;
    /// <summary>
    /// True from a right answer until the reverse banner ends; it shows the banner and word and
    /// makes ButtonClick ignore picture taps.
    /// </summary>
    private bool isabRandom;
    /// <summary>
    /// Shows the wrong mark over the tapped cell and blocks picture taps until waitaSecond clears
    /// it.
    /// </summary>
    private bool isWrongAns;
    public GUIStyle rightImage;
    public bool isRightAns;
    public GUIStyle backMain1;
    public GUIStyle bannerImage;
    /// <summary>
    /// Current frame indices of the word animation (frame) and the forward banner (frame1).
    /// </summary>
    private int frame;
    private int frame1;
    private int randomCreate;
    /// <summary>
    /// Position in the two-slot audioline sequence. Update plays slot 0, then slot 1, then the word
    /// clips; DoWaitt or Update then resets it to 0.
    /// </summary>
    private int audiorate;
    private int frameCount;
    /// <summary>
    /// Letter index that NextPressed loads data for; copied from first when the forward banner
    /// finishes.
    /// </summary>
    private int currentAlphabet;
    private bool toggle = false;
    /// <summary>
    /// Paths chosen by NextPressed. valueable is the animation folder (and, in English, also the
    /// word), morevalueable the word shown in Spanish and French, moreValueableAudio the word clip
    /// and morevalueablea the second clip.
    /// </summary>
    private string valueable;
    private string valueablea;
    private string morevalueable;
    private string morevalueablea;
    private string moreValueableAudio;
    private string answerAudio;
    private string wrongAnsAudio;
    /// <summary>
    /// The two clips found by NextPressed, played in slot order by Update.
    /// </summary>
    private object[] audioline;
    /// <summary>
    /// Texts drawn over each other in the banner: guialphabetstart holds the letter and
    /// guialphabetlast the word.
    /// </summary>
    private string guialphabetstart;
    private string guialphabetmiddle;
    private string guialphabetlast;
    /// <summary>
    /// Seconds gathered since the current frame of each animation began, compared with frameLimit,
    /// frameLimit1 and frameLimit2.
    /// </summary>
    private double animationTime;
    private float timeFPS;
    private double animationTime1;
    private double animationTime2;
    private float timeFPS1;
    private float timeFPS2;
    private float frameLimit;
    private float frameLimit1;
    private float frameLimit2;
    private AudioClip clip2;
    private AudioClip clip1;
    private AudioClip clipAns;
    private bool onesCall;
    /// <summary>
    /// Runs the word animation in Update; set after the word clips, by DoWaitt or by Update itself.
    /// </summary>
    private bool frmaestart;
    private int ask;
    private Rect FirstRect;
    private Rect LastAlphaRect;
    private Rect FirstAlphaRect;
    private object[] alphabetRealAnimation;
    private object[] bannerAnimation;
    private object[] bannerAnimationRev;
    private object[] alphabetFinalAnimation;
    /// <summary>
    /// TotalFrame and TotalFrame1 are frame counts, while TotalFrame2 is counted down as the
    /// current reverse-banner frame index.
    /// </summary>
    private int TotalFrame;
    private int TotalFrame1;
    private int TotalFrame2;
    private bool start = true;
    private bool randomStp;
    /// <summary>
    /// Set by the first right or wrong answer; after that, clip choice steps through the list
    /// instead of drawing a new random index.
    /// </summary>
    private bool randomSnd;
    private int choose2;
    private int choose1;
    private int choose;
    private object[] textures;
    private bool isframeAnimate;
    private bool isframeAnimate1;
    /// <summary>
    /// Cell of the last accepted tap, where the right or wrong mark is drawn.
    /// </summary>
    public Rect wrongImageRect;
    public GUIStyle wrongImage;
    private Rect firstRect;
    private Rect secondRect;
    private Rect thirdRect;
    private Rect fourthRect;
    private Rect fifthRect;
    private Rect sixthRect;
    private Rect seventhRect;
    private Rect eightRect;
    private Rect ninethRect;
    /// <summary>
    /// Alternates between 0 and 1 to switch between the two Next prompt clips.
    /// </summary>
    public int tempAudio;
    /// <summary>
    /// A non-empty value switches FunctionMainWindow from the game to the question gate; only its
    /// emptiness is tested, and its text is not drawn.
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
    /// A non-empty value shows the wrong-answer overlay on the gate; its OK button clears it and
    /// okString.
    /// </summary>
    public string alertString;
    public string okString;
    public GUIStyle alertNowBox;
    private GUIStyle labelStyle;
    /// <summary>
    /// Text typed into the gate's field, held to at most 10 characters by GUI.TextField.
    /// </summary>
    private string answer;
    /// <summary>
    /// Keeps the drawn question fixed while the gate is open; cleared by the close button.
    /// </summary>
    private bool isQuestionrnd;
    private string Question;
    /// <summary>
    /// Question number from 1 to 17; answerMethod turns it into the expected number.
    /// </summary>
    private int randomQue;
    private AudioClip ComplClip;
    private AudioClip startClip;
    private int startSoundIndex;
    private string startClipPath;
    private AudioClip startClipAlp;
    private string startClipAlpPath;
    /// <summary>
    /// Used to build the numeric clip names for the current letter in NextPressed.
    /// </summary>
    private int clipNumber;
    private string[] selectionvideo;
    private string[] selectionvieo;
    private string[] selectionAdio;
    private string[] selectionvideo1;
    private string[] selectionavideo2;
    private string[] selectionAdio1;
    private string[] selectionvideo3af;
    private string[] selectionvideo3as;
    private string[] selectionvideo3;
    private string[] selectionvideo3a;
    private object[] audioData;
    private string firstClipName;
    private string secondClipName;
    private int matchedClips;
    private AudioClip clip;
    private string abc;
    private Texture2D texture;
    private Texture2D texture1;
    private Texture2D texture2;
    private Rect Mainwindow;
    /// <summary>
    /// Holds the letter lists, selection rows, sound folders and letter-bar metrics. Start creates
    /// it with new, and this class writes SelectionMethod, SelectionMethod1 and the bar metrics
    /// into it.
    /// </summary>
    public BeginnerScript BeginnerScri;
    public TextAsset bindata2;
    public Texture2D textureAni;
    /// <summary>
    /// Decoded frames of the word animation, the forward banner and the reverse banner.
    /// </summary>
    public object[] textureAniArray;
    public object[] realAniArray;
    public object[] reversAniArray;

    /// <summary>
    /// Questions for the gate, read at randomQue - 1. Entries 0 to 8 ask n times ten and entries 9
    /// to 17 ask n multiplied by ten, each half running n from 1 to 9.
    /// </summary>
    private static readonly string[] FrenchQuestions = new string[]
    {
        "Qu'est-ce que une seule fois dix?",
        "Quelle est deux fois dix?",
        "Quelle est trois fois dix?",
        "Quelle est quatre fois dix?",
        "Quelle est cinq fois dix?",
        "Quelle est six fois sur dix?",
        "Qu'est-ce que sept temps de dix?",
        "Quelle est huit fois sur dix?",
        "Quelle est neuf fois sur dix?",
        "Ce qui est une multiplication par dix?",
        "Qu'est-ce que deux multiplier par dix?",
        "Qu'est-ce que trois multiplier par dix?",
        "Qu'est-ce que quatre multiplier par dix?",
        "Qu'est-ce que cinq multiplier par dix?",
        "Qu'est-ce que six multiplier par dix?",
        "Qu'est-ce que sept multiplier par dix?",
        "Qu'est-ce que huit multiplier par dix?",
        "Quelle est neuf multiplier par dix?"
    };

    /// <summary>
    /// Same order as FrenchQuestions; used when LanguageValue is 2.
    /// </summary>
    private static readonly string[] SpanishQuestions = new string[]
    {
        "¿Qué es una vez cada diez?",
        "¿Cuál es el dos veces diez?",
        "¿Cuál es el tres veces diez?",
        "¿Cuál es cuatro veces diez?",
        "¿Cuál es cinco veces diez?",
        "¿Qué es seis veces diez?",
        "¿Cuál es el siete veces diez?",
        "¿Qué es ocho veces diez?",
        "¿Qué es nueve veces de diez?",
        "¿Cuál es una multiplicación por diez?",
        "¿Qué es multiplicar por dos las diez?",
        "¿Qué es de tres multiplicar por diez?",
        "¿Qué es multiplicar por cuatro las diez?",
        "¿Qué es multiplicar por cinco diez?",
        "¿Qué es de seis multiplicar por diez?",
        "¿Qué es siete multiplicar por diez?",
        "¿Qué es ocho multiplicar por diez?",
        "¿Qué es nueve multiplicar por diez?"
    };

    /// <summary>
    /// Same order as FrenchQuestions; used for any LanguageValue other than 2 or 3.
    /// </summary>
    private static readonly string[] EnglishQuestions = new string[]
    {
        "What is one time ten?",
        "What is two time ten?",
        "What is three time ten?",
        "What is four time ten?",
        "What is five time ten?",
        "What is six time ten?",
        "What is seven time ten?",
        "What is eight time ten?",
        "What is nine time ten?",
        "What is one multiply by ten?",
        "What is two multiply by ten?",
        "What is three multiply by ten?",
        "What is four multiply by ten?",
        "What is five multiply by ten?",
        "What is six multiply by ten?",
        "What is seven multiply by ten?",
        "What is eight multiply by ten?",
        "What is nine multiply by ten?"
    };

    /// <summary>
    /// Sets start and abc when the component is created, before Unity calls Start.
    /// </summary>
    public AdvancedScript()
    {
        this.start = true;
        this.abc = "A";
    }
    
    /// <summary>
    /// Sets up scale, styles and grid cells. The opening sound plays only when SoundValue is 1111;
    /// for any other value the AudioSource is muted and the opening prompt is skipped.
    /// </summary>
    public virtual void Start()
    {
        // A 1024x768 screen gives width = height = 0.5.
        this.width = Screen.width / 2048f;
        this.height = Screen.height / 1536f;
        this.BeginnerScri = new BeginnerScript();
        this.TextStyle = new GUIStyle();
        this.TextStyle.font = this.myfont;
        this.labelStyle = new GUIStyle();
        // The grid is three columns at width/3.2, /1.85 and /1.3 and three rows at height/12, /2.9
        // and /1.6; Update rebuilds the same cells every frame.
        this.firstRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.secondRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.thirdRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.fourthRect = new Rect(Screen.width / 3.2f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.fifthRect = new Rect(Screen.width / 1.85f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.sixthRect = new Rect(Screen.width / 1.3f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.seventhRect = new Rect(Screen.width / 3.2f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        this.eightRect = new Rect(Screen.width / 1.85f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        this.ninethRect = new Rect(Screen.width / 1.3f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        this.first = 0;
        if (PlayerPrefs.GetInt("SoundValue") == 1111)
        {
            this.audio.mute = false;
            StartCoroutine(this.StartingSound());
        }
        else
            this.audio.mute = true;
    }
    
    /// <summary>
    /// Plays a random opening prompt and, after it ends, the clip for letter first. The random
    /// index is drawn from the English list's length and used in whichever list the language picks.
    /// Folder[3] prefixes French paths, Folder[2] Spanish paths and Folder[1] the rest.
    /// </summary>
    public IEnumerator StartingSound()
    {
        this.startSoundIndex = UnityEngine.Random.Range(0, this.BeginnerScri.StartSoundSel.Length);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
            startClipPath = this.BeginnerScri.Folder[3] + this.BeginnerScri.StartSoundSelFrr[this.startSoundIndex];
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            startClipPath = this.BeginnerScri.Folder[2] + this.BeginnerScri.StartSoundSelSpp[this.startSoundIndex];
        else
            startClipPath = this.BeginnerScri.Folder[1] + this.BeginnerScri.StartSoundSel[this.startSoundIndex];
        this.startClip = Resources.Load(startClipPath) as AudioClip;
        if (this.startClip)
        {
            this.audio.clip = this.startClip;
            this.audio.Play();
        }
        // Waits the prompt's full length so that the letter clip does not cut it off on the shared
        // AudioSource.
        yield return new WaitForSeconds(this.startClip.length);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
            startClipAlpPath = "FrenchAAudio/" + this.BeginnerScri.StartwithAlphaFr[this.first];
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            startClipAlpPath = "SpanishAAAudio/" + this.BeginnerScri.StartwithAlphaSp[this.first];
        else
            startClipAlpPath = "AllAudio/" + this.BeginnerScri.StartwithAlpha[this.first];
        this.startClipAlp = Resources.Load(startClipAlpPath) as AudioClip;
        if (this.startClipAlp)
        {
            this.audio.clip = this.startClipAlp;
            this.audio.Play();
        }
    }
    
    /// <summary>
    /// Runs after the word animation ends: it waits 1 s, plays one of two Next prompts in turn,
    /// then reopens the letter bar by clearing donttouch.
    /// </summary>
    public IEnumerator waitSomeTime()
    {
        yield return new WaitForSeconds(1f);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            // tempAudio 0 plays the tap clip and becomes 1; the next call plays the press clip and
            // sets it back to 0.
            if (this.tempAudio == 0)
            {
                this.ComplClip = Resources.Load(this.BeginnerScri.Folder[3] + "tap_next_to_continue_fr") as AudioClip;
                this.tempAudio = 1;
            }
            else
            {
                this.ComplClip = Resources.Load(this.BeginnerScri.Folder[3] + "press_next_to_continue_fr") as AudioClip;
                this.tempAudio = 0;
            }
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            if (this.tempAudio == 0)
            {
                this.ComplClip = Resources.Load(this.BeginnerScri.Folder[2] + "tap_next_to_continue_es") as AudioClip;
                this.tempAudio = 1;
            }
            else
            {
                this.ComplClip = Resources.Load(this.BeginnerScri.Folder[2] + "press_next_to_continue_es") as AudioClip;
                this.tempAudio = 0;
            }
        }
        else if (this.tempAudio == 0)
        {
            this.ComplClip = Resources.Load(this.BeginnerScri.Folder[1] + "tap_next_to_continue_en") as AudioClip;
            this.tempAudio = 1;
        }
        else
        {
            this.ComplClip = Resources.Load(this.BeginnerScri.Folder[1] + "press_next_to_continue_en") as AudioClip;
            this.tempAudio = 0;
        }
        if (this.ComplClip)
        {
            this.audio.clip = this.ComplClip;
            this.audio.Play();
        }
        this.donttouch = false;
    }
    
    public virtual void Update()
    {
        // Cells are rebuilt every frame from the current Screen size, while the width and height
        // scale factors keep their values from Start.
        this.firstRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.secondRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.thirdRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 400f * this.width, 375f * this.height);
        this.fourthRect = new Rect(Screen.width / 3.2f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.fifthRect = new Rect(Screen.width / 1.85f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.sixthRect = new Rect(Screen.width / 1.3f, Screen.height / 2.9f, 450f * this.width, 375f * this.height);
        this.seventhRect = new Rect(Screen.width / 3.2f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        this.eightRect = new Rect(Screen.width / 1.85f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        this.ninethRect = new Rect(Screen.width / 1.3f, Screen.height / 1.6f, 450f * this.width, 375f * this.height);
        // Clip sequence after NextPressed: each time the AudioSource goes idle, the next audioline
        // slot plays, and the first slot also shows the letter text.
        if (this.animationstart)
        {
            this.running = true;
            if (!this.audio.isPlaying)
            {
                if (this.audiorate < 2)
                {
                    this.clip = (AudioClip) this.audioline[this.audiorate];
                    if (this.audiorate == 0)
                    {
                        // Spanish letters come from alphabetSpanish and others from alphabetAtoZ;
                        // LettergeValue 111 gives upper case and any other value lower case.
                        if (PlayerPrefs.GetInt("LanguageValue") == 2)
                        {
                            if (PlayerPrefs.GetInt("LettergeValue") == 111)
                                this.guialphabetstart = this.BeginnerScri.alphabetSpanish[this.currentAlphabet].ToUpper();
                            else
                                this.guialphabetstart = this.BeginnerScri.alphabetSpanish[this.currentAlphabet].ToLower();
                        }
                        else if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            this.guialphabetstart = this.BeginnerScri.alphabetAtoZ[this.currentAlphabet].ToUpper();
                        else
                            this.guialphabetstart = this.BeginnerScri.alphabetAtoZ[this.currentAlphabet].ToLower();
                    }
                    // A missing slot is still assigned but not played, and audiorate moves on to
                    // the next slot.
                    this.audio.clip = this.clip;
                    if (this.clip)
                        this.audio.Play();
                    this.audiorate++;
                }
                else
                {
                    // abc is set per language here, but nothing reads it.
                    this.abc = "A";
                    // After both slots: show the word, then play the word clip and the second
                    // clip. Spanish and French show morevalueable; others show valueable, which
                    // NextPressed copies into morevalueable for those languages anyway.
                    if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    {
                        this.abc = "A";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            this.guialphabetlast = this.morevalueable.ToUpper();
                        else
                            this.guialphabetlast = this.morevalueable.ToLower();
                    }
                    else if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    {
                        this.abc = "B";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            this.guialphabetlast = this.morevalueable.ToUpper();
                        else
                            this.guialphabetlast = this.morevalueable.ToLower();
                    }
                    else
                    {
                        this.abc = "C";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            this.guialphabetlast = this.valueable.ToUpper();
                        else
                            this.guialphabetlast = this.valueable.ToLower();
                    }
                    // LanguageValue 1 loads the word clip from morevalueable; any other value uses
                    // moreValueableAudio.
                    if (PlayerPrefs.GetInt("LanguageValue") == 1)
                    {
                        this.clip1 = Resources.Load(this.morevalueable) as AudioClip;
                        this.clip2 = Resources.Load(this.morevalueablea) as AudioClip;
                    }
                    else
                    {
                        this.clip1 = Resources.Load(this.moreValueableAudio) as AudioClip;
                        this.clip2 = Resources.Load(this.morevalueablea) as AudioClip;
                    }
                    if (this.clip1)
                    {
                        this.audio.clip = this.clip1;
                        this.audio.Play();
                    }
                    // With a second clip, the word animation starts after DoWaitt; without one, it
                    // starts at once and audiorate is reset here.
                    if (this.clip2)
                        StartCoroutine(this.DoWaitt());
                    else
                    {
                        this.frmaestart = true;
                        this.audiorate = 0;
                    }
                    // Clearing animationstart ends this branch, so the sequence runs once per
                    // NextPressed.
                    this.animationstart = false;
                }
            }
        }
        // Word animation. timeFPS is 1/deltaTime, so 1/timeFPS adds deltaTime: at 50 fps each
        // frame adds 0.02 s, and a 0.125 s frameLimit advances the picture on every seventh frame.
        if (this.frmaestart)
        {
            this.timeFPS = 1f / Time.deltaTime;
            this.animationTime += 1f / this.timeFPS;
            // The frame is drawn before the index moves, and the index is reset on reaching
            // TotalFrame, so only indices 0 to TotalFrame - 1 are read.
            this.backMain1.normal.background = (Texture2D) this.textureAniArray[this.frame];
            if (!(this.animationTime < this.frameLimit))
            {
                this.frame++;
                this.animationTime = 0f;
                // After the last frame: show the localized Next text, clear running so a Next tap
                // is accepted, and queue the Next prompt.
                if (this.frame == this.TotalFrame)
                {
                    if (PlayerPrefs.GetInt("LanguageValue") == 3)
                        this.ContinueStr = "Suivant";
                    else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                        this.ContinueStr = "Próximo";
                    else
                        this.ContinueStr = "Next";
                    this.frame = 0;
                    this.frmaestart = false;
                    this.running = false;
                    StartCoroutine(this.waitSomeTime());
                }
            }
        }
        // Forward banner at 0.025 s per frame. When it ends after a right answer, NextPressed
        // loads the word for the target letter using FirstRandm, the index of the picture dealt in
        // row one.
        if (this.isframeAnimate)
        {
            this.timeFPS1 = 1f / Time.deltaTime;
            this.animationTime1 += 1f / this.timeFPS1;
            this.bannerImage.normal.background = (Texture2D) this.realAniArray[this.frame1];
            if (!(this.animationTime1 < this.frameLimit1))
            {
                this.frame1++;
                this.animationTime1 = 0f;
                if (this.frame1 == this.TotalFrame1)
                {
                    this.frame1 = 0;
                    if (this.isabRandom)
                    {
                        this.NextBtn.normal.background = this.ContinueBtn;
                        this.currentAlphabet = this.first;
                        this.randomCreate = this.FirstRandm;
                        this.NextPressed();
                    }
                    this.isframeAnimate = false;
                }
            }
        }
        // Reverse banner, started by Next or by a redeal while the banner is up. It clears the
        // Next prompt and steps reversAniArray from the last index downwards, ending when the
        // index reaches 0.
        if (this.isframeAnimate1)
        {
            this.ContinueStr = string.Empty;
            this.NextBtn.normal.background = null;
            this.timeFPS2 = 1f / Time.deltaTime;
            this.animationTime2 += 1f / this.timeFPS2;
            this.bannerImage.normal.background = (Texture2D) this.reversAniArray[this.TotalFrame2];
            if (!(this.animationTime2 < this.frameLimit2))
            {
                this.TotalFrame2--;
                this.animationTime2 = 0f;
                if (this.TotalFrame2 == 0)
                {
                    if (this.isabRandom)
                    {
                        this.bannerImage.normal.background = null;
                        // nextTapped is set only by the Next tap, so the letter advances only after
                        // Next, not after a letter-bar switch.
                        if (this.nextTapped)
                        {
                            // Spanish lets first rise to 4 and other languages to 3. At the cap,
                            // first stays where it is and a non-empty paidString opens the
                            // question gate; Next on first = 3 in English sets paidString instead
                            // of moving to 4.
                            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                            {
                                if (this.first < 4)
                                    this.first++;
                                else if (this.first == 4)
                                {
                                    this.first = 4;
                                    this.paidString = "Please Buy full version of Tap n Learn ABC";
                                }
                            }
                            else if (this.first < 3)
                                this.first++;
                            else if (this.first == 3)
                            {
                                this.first = 3;
                                this.paidString = "as";
                            }
                            this.nextTapped = false;
                            this.roundDealt = false;
                        }
                        // The letter prompt for the new or unchanged letter plays after every
                        // reverse that follows a right answer.
                        this.isabRandom = false;
                        StartCoroutine(this.StartingSound());
                    }
                    this.isframeAnimate1 = false;
                }
            }
        }
    }
    
    /// <summary>
    /// Loads the forward banner frames after a right answer. Each TextAsset in the AAtag resource
    /// folder holds encoded image bytes, which LoadImage decodes into a new ARGB32 texture that
    /// takes the image's size. The UnityScript Array is converted to object[] so that Update can
    /// index it.
    /// </summary>
    public virtual void realAnimation()
    {
        // The folder is loaded only while isabRandom is set; otherwise the previously loaded
        // bannerAnimation is used again.
        if (this.isabRandom)
            this.bannerAnimation = Resources.LoadAll("AAtag", typeof(TextAsset));
        if (this.bannerAnimation != null)
            this.isframeAnimate = true;
        this.TotalFrame1 = this.bannerAnimation.Length;
        // 0.025 s per frame is about 40 frames per second, so 20 frames take 0.5 s.
        this.frameLimit1 = 0.025f;
        
        Array array = new Array();
        array.length = this.bannerAnimation.Length;
        for (int i = 0; i < this.bannerAnimation.Length; i++)
        {
            this.bindata2 = (TextAsset) this.bannerAnimation[i];
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            array[i] = this.textureAni;
        }

        this.realAniArray = (object[]) array.ToBuiltin(typeof(object));
    }
    
    /// <summary>
    /// Decodes frames the same way as realAnimation, but TotalFrame2 starts at the last index (20
    /// frames give 19) and Update counts it down.
    /// </summary>
    public virtual void ReverseAnimation()
    {
        if (this.isabRandom)
            this.bannerAnimationRev = Resources.LoadAll("AAtag", typeof(TextAsset));
        if (this.bannerAnimationRev != null)
            this.isframeAnimate1 = true;
        this.TotalFrame2 = this.bannerAnimationRev.Length - 1;
        this.frameLimit2 = 0.025f;
        
        Array array = new Array();
        array.length = this.bannerAnimationRev.Length;
        for (int i = 0; i < this.bannerAnimationRev.Length; i++)
        {
            this.bindata2 = (TextAsset) this.bannerAnimationRev[i];
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            array[i] = this.textureAni;
        }

        this.reversAniArray = (object[]) array.ToBuiltin(typeof(object));
    }

    /// <summary>
    /// Gives the word clip 1.75 s before the second clip takes over the same AudioSource, then
    /// starts the word animation and resets the slot counter.
    /// </summary>
    public IEnumerator DoWaitt()
    {
        yield return new WaitForSeconds(1.75f);
        if (this.clip2)
        {
            this.audio.clip = this.clip2;
            this.audio.Play();
        }
        this.frmaestart = true;
        this.audiorate = 0;
    }

    /// <summary>
    /// Prepares the word for currentAlphabet and randomCreate, including its paths, animation
    /// frames and two letter clips, then sets animationstart so that Update plays them in order.
    /// </summary>
    public virtual void NextPressed()
    {
        this.guialphabetlast = string.Empty;
        this.guialphabetstart = string.Empty;
        // The style's background is cleared before Resources.UnloadUnusedAssets, so that style no
        // longer holds the old frame.
        this.backMain1.normal.background = null;
        Resources.UnloadUnusedAssets();
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            // this.name is the GameObject's name; it is set to the letter and used below as the
            // prefix for matching English clips.
            this.name = this.BeginnerScri.alphabetSpanish[this.currentAlphabet];
            this.selectionvideo = (string[]) this.BeginnerScri.spanishselection[this.currentAlphabet];
            this.selectionvieo = (string[]) this.BeginnerScri.spanishcselectionb[this.currentAlphabet];
            this.selectionAdio = (string[]) this.BeginnerScri.spanishaselection[this.currentAlphabet];
            this.selectionvideo3as = (string[]) this.BeginnerScri.englishselectionsp[this.currentAlphabet];
            // Every selection list is read at the same index, so the animation, word and clips all
            // come from one entry.
            this.choose = this.randomCreate;
            this.valueable = this.selectionvideo[this.choose];
            this.valueablea = this.selectionvideo3as[this.choose];
            this.morevalueable = this.selectionvieo[this.choose];
            this.moreValueableAudio = this.selectionAdio[this.choose];
            this.morevalueablea = this.valueablea;
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            this.name = this.BeginnerScri.alphabetAtoZ[this.currentAlphabet];
            this.selectionvideo1 = (string[]) this.BeginnerScri.frenchselection[this.currentAlphabet];
            this.selectionavideo2 = (string[]) this.BeginnerScri.frenchcselectionb[this.currentAlphabet];
            this.selectionAdio1 = (string[]) this.BeginnerScri.frenchaselection[this.currentAlphabet];
            this.selectionvideo3af = (string[]) this.BeginnerScri.englishselectionfr[this.currentAlphabet];
            this.choose1 = this.randomCreate;
            this.valueable = this.selectionvideo1[this.choose1];
            this.valueablea = this.selectionvideo3af[this.choose1];
            this.morevalueable = this.selectionavideo2[this.choose1];
            this.moreValueableAudio = this.selectionAdio1[this.choose1];
            this.morevalueablea = this.valueablea;
        }
        else
        {
            this.name = this.BeginnerScri.alphabetAtoZ[this.currentAlphabet];
            this.selectionvideo3 = (string[]) this.BeginnerScri.englishselection[this.currentAlphabet];
            this.selectionvideo3a = (string[]) this.BeginnerScri.englishselectiona[this.currentAlphabet];
            this.choose2 = this.randomCreate;
            this.valueable = this.selectionvideo3[this.choose2];
            this.valueablea = this.selectionvideo3a[this.choose2];
            this.morevalueable = this.valueable;
            this.morevalueablea = this.valueablea;
        }
        // The result is stored in textures, which nothing reads again.
        this.textures = Resources.LoadAll("Dummy", typeof(TextAsset));
        // All TextAssets under the valueable folder are the word's animation frames, decoded like
        // the banner frames.
        this.alphabetRealAnimation = Resources.LoadAll(this.valueable, typeof(TextAsset));

        Array array = new Array();
        array.length = this.alphabetRealAnimation.Length;
        for (int i = 0; i < this.alphabetRealAnimation.Length; i++)
        {
            this.bindata2 = (TextAsset) this.alphabetRealAnimation[i];
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            array[i] = this.textureAni;
        }
        this.textureAniArray = (object[]) array.ToBuiltin(typeof(object));

        // Spanish and French have their own folders; English uses AsAudio when AudioValue is 22
        // and AllAudio otherwise.
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
            this.audioData = Resources.LoadAll("SpanishAAAudio", typeof(AudioClip));
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
            this.audioData = Resources.LoadAll("FrenchAAudio", typeof(AudioClip));
        else if (PlayerPrefs.GetInt("AudioValue") == 22)
            this.audioData = Resources.LoadAll("AsAudio", typeof(AudioClip));
        else
            this.audioData = Resources.LoadAll("AllAudio", typeof(AudioClip));
        this.audioline = new object[2];
        // Non-English clips are named by number, two per letter: currentAlphabet 0 gives "1" and
        // "2", and currentAlphabet 2 gives "5" and "6".
        this.clipNumber = this.currentAlphabet * 2;
        this.clipNumber++;
        this.firstClipName = this.clipNumber.ToString();
        this.clipNumber++;
        this.secondClipName = this.clipNumber.ToString();
        this.matchedClips = 0;
        object[] clips = this.audioData;
        for (int i = 0; i < clips.Length; i++)
        {
            AudioClip audioClip = (AudioClip) clips[i];
            // LanguageValue 1 matches clips by the letter as a name prefix, and other values match
            // by exact number; slots fill in the order LoadAll returns the clips.
            if (PlayerPrefs.GetInt("LanguageValue") == 1)
            {
                if (audioClip.name.StartsWith(this.name))
                {
                    this.audioline[this.matchedClips] = audioClip;
                    this.matchedClips++;
                }
            }
            else
            {
                if (audioClip.name.Equals(this.firstClipName))
                {
                    this.audioline[this.matchedClips] = audioClip;
                    this.matchedClips++;
                }
                if (audioClip.name.Equals(this.secondClipName))
                {
                    this.audioline[this.matchedClips] = audioClip;
                    this.matchedClips++;
                }
            }
        }
        this.animationstart = true;
        // Eight or more frames run at 0.125 s each, while fewer are stretched to about one second
        // in total; 4 frames get 0.25 s each.
        this.TotalFrame = this.alphabetRealAnimation.Length;
        if (this.TotalFrame >= 8)
            this.frameLimit = 0.125f;
        else
            this.frameLimit = 1f / this.TotalFrame;
    }

    /// <summary>
    /// Draws everything inside one full-screen window with id 0 on each GUI pass.
    /// </summary>
    public virtual void OnGUI()
    {
        this.Mainwindow = new Rect(0f, 0f, Screen.width, Screen.height);
        this.Mainwindow = GUI.Window(0, this.Mainwindow, this.FunctionMainWindow, string.Empty, this.MainBackground);
    }

    /// <summary>
    /// Draws the game screen while paidString is empty and the question gate otherwise.
    /// </summary>
    public virtual void FunctionMainWindow(int windowID)
    {
        this.TextStyle.alignment = TextAnchor.MiddleCenter;
        this.TextStyle.normal.textColor = Color.magenta;
        if (string.IsNullOrEmpty(this.paidString))
        {
            // LettergeValue 222 draws the lower-case letter bar; any other value draws the
            // upper-case one.
            if (PlayerPrefs.GetInt("LettergeValue") == 222)
                this.AllAlphabetsSmall();
            else
                this.AllAlphabets();
            this.checkAlpbhabet();
            this.TextStyle.fontSize = (int) (Screen.width / 2.8f);
            // Spanish indices 3 and 13 are two-character letters, as ButtonClick's two-character
            // cut shows, and get a smaller font.
            if (PlayerPrefs.GetInt("LanguageValue") == 2 && (this.first == 3 || this.first == 13))
                this.TextStyle.fontSize = (int) (Screen.width / 4.5f);
            this.DrawOutline(new Rect(Screen.width / 6, Screen.height / 2.2f, 0f, 0f), this.AlphaString, this.TextStyle, Color.blue);
            // A new round starts whenever roundDealt is false and no word animation is running. It
            // deals nine rows, picks one picture per row and one of the five layouts.
            if (!this.roundDealt && !this.running)
            {
                this.guialphabetstart = string.Empty;
                this.guialphabetlast = string.Empty;
                this.wrongAns = string.Empty;
                this.backMain1.normal.background = null;
                if (this.isabRandom)
                    this.ReverseAnimation();
                this.SelectionRandom();
                this.FirstRandm = UnityEngine.Random.Range(0, this.firstString.Length);
                this.SecondRandm = UnityEngine.Random.Range(0, this.secondString.Length);
                this.ThirdRandm = UnityEngine.Random.Range(0, this.thirdString.Length);
                this.FourthRandm = UnityEngine.Random.Range(0, this.fourthString.Length);
                this.FifthRandm = UnityEngine.Random.Range(0, this.fifthString.Length);
                this.SixthRandm = UnityEngine.Random.Range(0, this.sixthString.Length);
                this.SeventhRandm = UnityEngine.Random.Range(0, this.seventhString.Length);
                this.EighthRandm = UnityEngine.Random.Range(0, this.eigthString.Length);
                this.NinethRandm = UnityEngine.Random.Range(0, this.ninethString.Length);
                this.TextureRandm = UnityEngine.Random.Range(0, 5);
                this.roundDealt = true;
            }
            // The back button loads the PuzzleScreen scene on any pass, even during an animation.
            if (GUI.Button(new Rect(0f, 0f, 200f * this.width, 200f * this.height), string.Empty, this.backBtn))
                Application.LoadLevel("PuzzleScreen");
            this.TextStyle.fontSize = (int) (Screen.width / 2.8f);
            // Textures are looked up by path on every GUI pass, using the current round's picks.
            this.firstTexture = Resources.Load(this.firstString[this.FirstRandm]) as Texture2D;
            this.secondTexture = Resources.Load(this.secondString[this.SecondRandm]) as Texture2D;
            this.thirdTexture = Resources.Load(this.thirdString[this.ThirdRandm]) as Texture2D;
            this.fourthTexture = Resources.Load(this.fourthString[this.FourthRandm]) as Texture2D;
            this.fifthTexture = Resources.Load(this.fifthString[this.FifthRandm]) as Texture2D;
            this.sixthTexture = Resources.Load(this.sixthString[this.SixthRandm]) as Texture2D;
            this.seventhTexture = Resources.Load(this.seventhString[this.SeventhRandm]) as Texture2D;
            this.eighthTexture = Resources.Load(this.eigthString[this.EighthRandm]) as Texture2D;
            this.ninethTexture = Resources.Load(this.ninethString[this.NinethRandm]) as Texture2D;
            // Each layout maps grid cells to rows, and row one holds the picture dealt from the
            // target letter's row.
            if (this.TextureRandm == 0)
                this.randomTexture0();
            else if (this.TextureRandm == 1)
                this.randomTexture1();
            else if (this.TextureRandm == 2)
                this.randomTexture2();
            else if (this.TextureRandm == 3)
                this.randomTexture3();
            else if (this.TextureRandm == 4)
                this.randomTexture4();
            else
                this.randomTexture5();
            // The right mark stays over the tapped cell until waitaSecondright clears isRightAns.
            if (this.isRightAns)
            {
                GUI.Button(this.wrongImageRect, string.Empty, this.rightImage);
                // feedbackTimerStarted becomes true one second into the feedback coroutine; until
                // then each GUI pass can start another one.
                if (!this.feedbackTimerStarted)
                    StartCoroutine(this.waitaSecondright());
            }
            if (this.isabRandom)
            {
                GUI.Label(new Rect(Screen.width / 10, 0f, Screen.width / 0.95f, Screen.height / 0.93f), string.Empty, this.bannerImage);
                // A few words get their own picture rect; the match is exact text, so any other
                // spelling uses the default rect.
                if (this.guialphabetlast.Equals("MONO") || this.guialphabetlast.Equals("mono") || this.guialphabetlast.Equals("navidad") || this.guialphabetlast.Equals("NAVIDAD") || this.guialphabetlast.Equals("KOALAS") || this.guialphabetlast.Equals("koalas") || this.guialphabetlast.Equals("SINGE") || this.guialphabetlast.Equals("singe") || this.guialphabetlast.Equals("noël") || this.guialphabetlast.Equals("NOËL") || this.guialphabetlast.Equals("MONKEY") || this.guialphabetlast.Equals("monkey") || this.guialphabetlast.Equals("CHRISTMAS") || this.guialphabetlast.Equals("christmas") || this.guialphabetlast.Equals("KOALA") || this.guialphabetlast.Equals("koala"))
                    GUI.Label(new Rect(Screen.width / 2.87f, Screen.height / 2.75f, Screen.width / 2.48f, Screen.height / 2.7f), string.Empty, this.backMain1);
                else if (this.guialphabetlast.Equals("water-polo") || this.guialphabetlast.Equals("WATER-POLO"))
                    GUI.Label(new Rect(Screen.width / 2.79f, Screen.height / 3.1f, Screen.width / 2.62f, Screen.height / 2.8f), string.Empty, this.backMain1);
                else
                    GUI.Label(new Rect(Screen.width / 2.79f, Screen.height / 3.1f, Screen.width / 2.48f, Screen.height / 2.6f), string.Empty, this.backMain1);
                // The word is drawn left-aligned in purple, then the letter in pink at the same
                // spot, so the letter covers the word's first characters.
                this.TextStyle.normal.textColor = new Color(0.4392f, 0f, 0.6902f, 1f);
                this.TextStyle.fontSize = Screen.width / 21;
                this.TextStyle.alignment = TextAnchor.MiddleLeft;
                // The font shrinks as the word grows and the last true test wins: a 12-character
                // word passes > 10 and > 11 and gets width/24.
                if (this.guialphabetlast.Length > 10)
                    this.TextStyle.fontSize = Screen.width / 23;
                if (this.guialphabetlast.Length > 11)
                    this.TextStyle.fontSize = Screen.width / 24;
                if (this.guialphabetlast.Length > 12)
                    this.TextStyle.fontSize = Screen.width / 26;
                if (this.guialphabetlast.Length > 13)
                    this.TextStyle.fontSize = Screen.width / 27;
                if (this.guialphabetlast.Length >= 15)
                    this.TextStyle.fontSize = Screen.width / 32;
                GUI.Label(new Rect(Screen.width / 2.62f, Screen.height / 1.33f, 0f, 0f), this.guialphabetlast, this.TextStyle);
                this.TextStyle.normal.textColor = new Color(0.9412f, 0.1922f, 0.8275f, 1f);
                GUI.Label(new Rect(Screen.width / 2.62f, Screen.height / 1.33f, 0f, 0f), this.guialphabetstart, this.TextStyle);
                if (!string.IsNullOrEmpty(this.ContinueStr))
                {
                    this.TextStyle.fontSize = Screen.width / 18;
                    this.TextStyle.normal.textColor = new Color(0.9882f, 0.5137f, 0.1961f, 1f);
                    this.TextStyle.alignment = TextAnchor.MiddleCenter;
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 1.17f, 0f, 0f), this.ContinueStr, this.TextStyle);
                    GUI.Label(new Rect(Screen.width / 1.6f, Screen.height / 1.23f, 160f * this.width, 120f * this.height), string.Empty, this.NextBtn);
                    // The tappable area is an invisible button wider than the Next picture; taps
                    // are ignored while running is true.
                    if (GUI.Button(new Rect(Screen.width / 2.6f, Screen.height / 1.23f, 725f * this.width, 150f * this.height), string.Empty, string.Empty) && !this.running)
                    {
                        this.nextTapped = true;
                        this.guialphabetstart = string.Empty;
                        this.guialphabetlast = string.Empty;
                        this.wrongAns = string.Empty;
                        this.backMain1.normal.background = null;
                        // The reverse banner's end advances the letter because nextTapped is now
                        // set.
                        this.ReverseAnimation();
                    }
                }
            }
            if (this.isWrongAns)
            {
                GUI.Button(this.wrongImageRect, string.Empty, this.wrongImage);
                if (!this.feedbackTimerStarted)
                    StartCoroutine(this.waitaSecond());
            }
            this.TextStyle.fontSize = this.ask;
            this.TextStyle.normal.textColor = new Color(0.9961f, 0f, 0f, 1f);
        }
        else
        {
            // A question is drawn only once each time the gate opens.
            if (!this.isQuestionrnd)
                this.QuestionMethod();
            this.labelStyle.alignment = TextAnchor.MiddleCenter;
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
            {
                this.labelStyle.fontSize = Screen.width / 50;
                this.AlertBox.normal.background = this.AlertBoxFrench;
            }
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            {
                this.labelStyle.fontSize = Screen.width / 54;
                this.AlertBox.normal.background = this.AlertBoxSpanish;
            }
            else
            {
                this.labelStyle.fontSize = Screen.width / 44;
                this.AlertBox.normal.background = this.AlertBoxEnglish;
            }
            GUI.Label(new Rect(1f, 1f, Screen.width, Screen.height), string.Empty, this.AlertBox);
            this.answer = GUI.TextField(new Rect(Screen.width / 2.02f, Screen.height / 1.3f, 225f * this.width, 125f * this.height), this.answer, 10);
            this.labelStyle.fontStyle = FontStyle.Italic;
            GUI.Label(new Rect(Screen.width / 3.25f, Screen.height / 1.23f, 0f, 0f), this.Question, this.labelStyle);
            Rect closeRect = new Rect(Screen.width - 200f * this.width, 1f, 200f * this.width, 200f * this.height);
            // On MouseDown over the button, its background swaps to the hover texture before the
            // button is drawn; a click puts the normal one back.
            if (Event.current.type == EventType.MouseDown && closeRect.Contains(Event.current.mousePosition))
                this.closePro.normal.background = this.closeProHvr;
            // Closing returns to the game screen without an answer and lets a new question be
            // drawn next time.
            if (GUI.Button(closeRect, string.Empty, this.closePro))
            {
                this.isQuestionrnd = false;
                this.closePro.normal.background = this.closeProNrml;
                this.paidString = string.Empty;
                this.answer = string.Empty;
            }
            Rect buyRect = new Rect(Screen.width / 1.54f, Screen.height / 1.45f, 350f * this.width, 350f * this.height);
            if (Event.current.type == EventType.MouseDown && buyRect.Contains(Event.current.mousePosition))
            {
                if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    this.buyAPro.normal.background = this.buyAProFrenchHvr;
                else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    this.buyAPro.normal.background = this.buyAProSpanishHvr;
                else
                    this.buyAPro.normal.background = this.buyAProEnglishHvr;
            }
            if (GUI.Button(buyRect, string.Empty, this.buyAPro))
            {
                if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    this.buyAPro.normal.background = this.buyAProFrench;
                else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    this.buyAPro.normal.background = this.buyAProSpanish;
                else
                    this.buyAPro.normal.background = this.buyAProEnglish;
                // Empty input shows the wrong-answer alert without checking.
                if (!string.IsNullOrEmpty(this.answer))
                {
                    this.answerMethod(this.answer, this.randomQue);
                    this.answer = string.Empty;
                }
                else
                {
                    this.ShowWrongAnswer();
                    this.answer = string.Empty;
                }
            }
            // The alert overlay is drawn last so it sits on top of the gate; OK clears it.
            if (!string.IsNullOrEmpty(this.alertString))
            {
                GUI.Label(new Rect(Screen.width / 4, Screen.height / 5, 1000f * this.width, 1000f * this.height), string.Empty, this.alertNowBox);
                this.labelStyle.normal.textColor = Color.white;
                this.labelStyle.fontSize = Screen.width / 26;
                GUI.Label(new Rect(Screen.width / 2, Screen.height / 2.5f, 0f, 0f), this.alertString, this.labelStyle);
                if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 1.6f, 400f * this.width, 225f * this.height), this.okString, this.labelStyle))
                {
                    this.alertString = string.Empty;
                    this.okString = string.Empty;
                }
                this.labelStyle.normal.textColor = Color.black;
                this.labelStyle.fontSize = Screen.width / 38;
            }
        }
    }

    /// <summary>
    /// Shows the wrong-answer mark for 2.5 s in total. feedbackTimerStarted is set at once, which
    /// stops new copies of this coroutine from being started.
    /// </summary>
    public IEnumerator waitaSecond()
    {
        this.feedbackTimerStarted = true;
        yield return new WaitForSeconds(1f);
        yield return new WaitForSeconds(1.5f);
        this.isWrongAns = false;
    }

    /// <summary>
    /// Shows the right mark for 2.5 s; clearing isRightAns at the end lets DrawChoices accept taps
    /// again.
    /// </summary>
    public IEnumerator waitaSecondright()
    {
        yield return new WaitForSeconds(1f);
        this.feedbackTimerStarted = true;
        yield return new WaitForSeconds(1.5f);
        this.isRightAns = false;
    }

    /// <summary>
    /// Sets the localized alert and OK text; the non-empty alertString makes the gate draw the
    /// overlay.
    /// </summary>
    private void ShowWrongAnswer()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            this.alertString = "Mauvaise réponse.\nS'il vous plaît\nessayer de nouveau!";
            this.okString = "Bien";
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            this.alertString = "Respuesta equivocada.\nPor favor, vuelve\na intentarlo!";
            this.okString = "Bueno";
        }
        else
        {
            this.alertString = "Wrong answer.\nPlease try again!";
            this.okString = "Ok";
        }
    }

    /// <summary>
    /// Checks the typed answer against the question number. Numbers 10 to 17 drop by 9, and that
    /// result times ten is the answer: ran 12 gives 3 and "30", matching "What is three multiply by
    /// ten?", while ran 4 gives "40". The match is exact text, so "030" or " 30" fail.
    /// </summary>
    public virtual void answerMethod(object ans, object ran)
    {
        int expected = (int) ran;
        if (expected >= 10)
            expected -= 9;
        expected *= 10;
        string expectedText = expected.ToString();
        string given = ans.ToString();
        // A right answer passes the URL in the code to Application.OpenURL and clears paidString,
        // which returns to the game screen.
        if (expectedText.Equals(given))
        {
            print("Right answer...");
            Application.OpenURL("http://ad.apps.fm/YOUR_APP_LINK_ID");
            this.paidString = string.Empty;
        }
        else
        {
            print("Wrong answer...");
            this.ShowWrongAnswer();
        }
    }

    /// <summary>
    /// Random.Range with ints excludes its maximum, so randomQue runs from 1 to 17 and randomQue -
    /// 1 indexes entries 0 to 16. The method also resets the buy button to the normal texture for
    /// the language.
    /// </summary>
    public virtual void QuestionMethod()
    {
        this.randomQue = UnityEngine.Random.Range(1, 18);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            this.buyAPro.normal.background = this.buyAProFrench;
            this.Question = FrenchQuestions[this.randomQue - 1];
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            this.buyAPro.normal.background = this.buyAProSpanish;
            this.Question = SpanishQuestions[this.randomQue - 1];
        }
        else
        {
            this.buyAPro.normal.background = this.buyAProEnglish;
            this.Question = EnglishQuestions[this.randomQue - 1];
        }
        this.isQuestionrnd = true;
        this.answer = string.Empty;
    }

    /// <summary>
    /// Draws the text four times offset in outColor, then once in the style's own color. Traced
    /// from the given x and y, the offsets are (-1.5, 0), (+1.5, 0), (+0.5, -1) and (+0.5, +2), and
    /// the final text lands at (+0.5, +0.5). position is a struct copy, so the caller's Rect does
    /// not move, and the color is restored before the last draw.
    /// </summary>
    public virtual void DrawOutline(Rect position, string text, GUIStyle style, Color outColor)
    {
        Color oldColor = style.normal.textColor;
        style.normal.textColor = outColor;
        position.x -= 1.5f;
        GUI.Label(position, text, style);
        position.x += 3f;
        GUI.Label(position, text, style);
        position.x -= 1f;
        position.y -= 1f;
        GUI.Label(position, text, style);
        position.y += 3f;
        GUI.Label(position, text, style);
        position.y -= 1.5f;
        style.normal.textColor = oldColor;
        GUI.Label(position, text, style);
    }

    /// <summary>
    /// The first call picks a random start; later calls step by one and wrap, so with 4 clips index
    /// 3 goes to 0 and clips repeat only after the whole list. RndValue and randomSnd are shared
    /// with wrongRandom, so stepping continues from whichever list was used last.
    /// </summary>
    public virtual void rightRandom()
    {
        if (!this.randomSnd)
        {
            this.randomSnd = true;
            this.RndValue = UnityEngine.Random.Range(0, this.BeginnerScri.rightAnswer.Length);
        }
        else if (this.RndValue < this.BeginnerScri.rightAnswer.Length - 1)
            this.RndValue++;
        else
            this.RndValue = 0;
    }

    /// <summary>
    /// Steps the same way as rightRandom, bounded by wrongAnswer.Length.
    /// </summary>
    public virtual void wrongRandom()
    {
        if (!this.randomSnd)
        {
            this.randomSnd = true;
            this.RndValue = UnityEngine.Random.Range(0, this.BeginnerScri.wrongAnswer.Length);
        }
        else if (this.RndValue < this.BeginnerScri.wrongAnswer.Length - 1)
            this.RndValue++;
        else
            this.RndValue = 0;
    }

    /// <summary>
    /// Checks a tapped letter against AlphaString and plays the right or wrong feedback.
    /// </summary>
    public IEnumerator SetRandomIs()
    {
        // The tapped letter is brought to the same case as AlphaString, which checkAlpbhabet sets
        // by the same rule (111 means upper, otherwise lower).
        if (PlayerPrefs.GetInt("LettergeValue") == 111)
            this.tappedLetter = this.tappedLetter.ToUpper();
        else
            this.tappedLetter = this.tappedLetter.ToLower();
        // A right tap shows the mark, blocks the letter bar, plays a right-answer clip and, after
        // it ends, raises the banner; the banner's end leads on to NextPressed.
        if (this.tappedLetter.Equals(this.AlphaString))
        {
            this.isRightAns = true;
            this.rightRandom();
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
                this.answerAudio = this.BeginnerScri.Folder[3] + this.BeginnerScri.rightAnswerFr[this.RndValue];
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                this.answerAudio = this.BeginnerScri.Folder[2] + this.BeginnerScri.rightAnswerEs[this.RndValue];
            else
                this.answerAudio = this.BeginnerScri.Folder[1] + this.BeginnerScri.rightAnswer[this.RndValue];
            this.donttouch = true;
            this.clipAns = Resources.Load(this.answerAudio) as AudioClip;
            if (this.clipAns)
            {
                this.audio.clip = this.clipAns;
                this.audio.Play();
            }
            // The banner waits for the whole clip.
            yield return new WaitForSeconds(this.clipAns.length);
            this.isabRandom = true;
            this.realAnimation();
        }
        else
        {
            this.wrongRandom();
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
                this.answerAudio = this.BeginnerScri.Folder[3] + this.BeginnerScri.wrongAnswerFr[this.RndValue];
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                this.answerAudio = this.BeginnerScri.Folder[2] + this.BeginnerScri.wrongAnswerEs[this.RndValue];
            else
                this.answerAudio = this.BeginnerScri.Folder[1] + this.BeginnerScri.wrongAnswer[this.RndValue];
            this.clipAns = Resources.Load(this.answerAudio) as AudioClip;
            if (this.clipAns)
            {
                this.audio.clip = this.clipAns;
                this.audio.Play();
            }
            // isWrongAns is set after the clip starts; it blocks further picture taps until
            // waitaSecond clears it.
            this.isWrongAns = true;
        }
    }

    /// <summary>
    /// Turns a tap on a grid cell into a letter check. Taps are ignored while the wrong mark or the
    /// banner is up. The letter is the first character of the row's word at the dealt index, or the
    /// first two characters for Spanish indices 3 and 13.
    /// </summary>
    private void ButtonClick(string[] words, int index)
    {
        this.feedbackTimerStarted = false;
        if (!this.isWrongAns && !this.isabRandom)
        {
            this.tappedLetter = words[index].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2 && (this.first == 3 || this.first == 13))
                this.tappedLetter = words[index].Substring(0, 2);
            StartCoroutine(this.SetRandomIs());
        }
    }

    /// <summary>
    /// Row one is the row at index first, from which the target letter's picture is dealt.
    /// </summary>
    public virtual void FirstButtonClick()
    {
        this.ButtonClick(this.firstStringIn, this.FirstRandm);
    }

    public virtual void SecondButtonClick()
    {
        this.ButtonClick(this.secondStringIn, this.SecondRandm);
    }

    public virtual void ThirdButtonClick()
    {
        this.ButtonClick(this.thirdStringIn, this.ThirdRandm);
    }

    public virtual void FourthButtonClick()
    {
        this.ButtonClick(this.fourthStringIn, this.FourthRandm);
    }

    public virtual void FifthButtonClick()
    {
        this.ButtonClick(this.fifthStringIn, this.FifthRandm);
    }

    public virtual void SixthButtonClick()
    {
        this.ButtonClick(this.sixthStringIn, this.SixthRandm);
    }

    public virtual void SevenButtonClick()
    {
        this.ButtonClick(this.seventhStringIn, this.SeventhRandm);
    }

    public virtual void EightButtonClick()
    {
        this.ButtonClick(this.eighthStringIn, this.EighthRandm);
    }

    public virtual void NineButtonClick()
    {
        this.ButtonClick(this.ninethStringIn, this.NinethRandm);
    }

    /// <summary>
    /// Maps row numbers 1 to 9 to that row's texture; any other value falls through to row nine.
    /// </summary>
    private Texture2D ChoiceTexture(int choice)
    {
        switch (choice)
        {
            case 1: return this.firstTexture;
            case 2: return this.secondTexture;
            case 3: return this.thirdTexture;
            case 4: return this.fourthTexture;
            case 5: return this.fifthTexture;
            case 6: return this.sixthTexture;
            case 7: return this.seventhTexture;
            case 8: return this.eighthTexture;
            default: return this.ninethTexture;
        }
    }

    /// <summary>
    /// Maps row numbers 1 to 9 to that row's click handler; any other value falls through to row
    /// nine.
    /// </summary>
    private void ChoiceClick(int choice)
    {
        switch (choice)
        {
            case 1: this.FirstButtonClick(); break;
            case 2: this.SecondButtonClick(); break;
            case 3: this.ThirdButtonClick(); break;
            case 4: this.FourthButtonClick(); break;
            case 5: this.FifthButtonClick(); break;
            case 6: this.SixthButtonClick(); break;
            case 7: this.SevenButtonClick(); break;
            case 8: this.EightButtonClick(); break;
            default: this.NineButtonClick(); break;
        }
    }

    /// <summary>
    /// Draws the grid: order[i] names the row shown in cell i, with cells running left to right and
    /// top to bottom. While the Next text shows, the bottom three cells are labels and take no
    /// taps. A tap counts only when no right or wrong mark is up; it records the cell for the mark
    /// and runs that row's click.
    /// </summary>
    private void DrawChoices(int[] order)
    {
        Rect[] rects = new Rect[] { this.firstRect, this.secondRect, this.thirdRect, this.fourthRect, this.fifthRect, this.sixthRect, this.seventhRect, this.eightRect, this.ninethRect };
        for (int i = 0; i < rects.Length; i++)
        {
            Texture2D choiceTexture = this.ChoiceTexture(order[i]);
            if (i >= 6 && !string.IsNullOrEmpty(this.ContinueStr))
                GUI.Label(rects[i], choiceTexture, string.Empty);
            else if (GUI.Button(rects[i], choiceTexture, string.Empty) && !this.isWrongAns && !this.isRightAns)
            {
                this.wrongImageRect = rects[i];
                this.ChoiceClick(order[i]);
            }
        }
    }

    public virtual void randomTexture0()
    {
        // Row one sits in cell 0 here, in cell 3 in layout 1, cell 6 in layout 2, cell 5 in layout
        // 3, cell 4 in layout 4 and cell 8 in layout 5.
        this.DrawChoices(new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 });
    }

    public virtual void randomTexture1()
    {
        this.DrawChoices(new int[] { 4, 3, 5, 1, 7, 9, 6, 2, 8 });
    }

    public virtual void randomTexture2()
    {
        this.DrawChoices(new int[] { 8, 4, 2, 7, 5, 3, 1, 6, 9 });
    }

    public virtual void randomTexture3()
    {
        this.DrawChoices(new int[] { 9, 6, 4, 5, 2, 1, 3, 8, 7 });
    }

    public virtual void randomTexture4()
    {
        this.DrawChoices(new int[] { 3, 4, 7, 9, 1, 6, 8, 2, 5 });
    }

    public virtual void randomTexture5()
    {
        this.DrawChoices(new int[] { 7, 6, 8, 3, 2, 4, 5, 9, 1 });
    }

    /// <summary>
    /// Sizes and places the word for its length and draws it with a white outline, then draws the
    /// letter over it in pink. The tests apply in order and the last true one wins, so 12 letters
    /// give width/15. currentAlphabet 8 moves the text to width/4.
    /// </summary>
    public virtual void alphabetSet()
    {
        this.FirstAlphaRect = new Rect(Screen.width / 3.2f, Screen.height / 7.4f, 0f, 0f);
        if (this.guialphabetlast.Length > 8)
        {
            this.TextStyle.fontSize = Screen.width / 12;
            this.FirstAlphaRect = new Rect(Screen.width / 3.2f, Screen.height / 7, 0f, 0f);
        }
        if (this.guialphabetlast.Length > 10)
        {
            this.TextStyle.fontSize = Screen.width / 13;
            this.FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.7f, 0f, 0f);
        }
        if (this.guialphabetlast.Length > 11)
        {
            this.TextStyle.fontSize = Screen.width / 15;
            this.FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.7f, 0f, 0f);
        }
        if (this.guialphabetlast.Length > 12)
        {
            this.TextStyle.fontSize = Screen.width / 17;
            this.FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.6f, 0f, 0f);
        }
        if (this.currentAlphabet == 8)
            this.FirstAlphaRect.x = Screen.width / 4;
        this.DrawOutline(this.FirstAlphaRect, this.guialphabetlast, this.TextStyle, Color.white);
        this.TextStyle.normal.textColor = new Color(0.9412f, 0.1922f, 0.8275f, 1f);
        this.DrawOutline(this.FirstAlphaRect, this.guialphabetstart, this.TextStyle, Color.white);
    }

    /// <summary>
    /// Sets AlphaString from letter first: Spanish uses alphabetSpanish and others use
    /// alphabetAtoZ, in upper case for LettergeValue 111 and lower case otherwise.
    /// </summary>
    public virtual void checkAlpbhabet()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            if (PlayerPrefs.GetInt("LettergeValue") == 111)
                this.AlphaString = this.BeginnerScri.alphabetSpanish[this.first].ToUpper();
            else
                this.AlphaString = this.BeginnerScri.alphabetSpanish[this.first].ToLower();
        }
        else if (PlayerPrefs.GetInt("LettergeValue") == 111)
            this.AlphaString = this.BeginnerScri.alphabetAtoZ[this.first].ToUpper();
        else
            this.AlphaString = this.BeginnerScri.alphabetAtoZ[this.first].ToLower();
    }

    /// <summary>
    /// Deals nine rows for a round. Row one is the row at index first and is removed first; then
    /// eight more are drawn at random from what remains, each removed after use so no row is dealt
    /// twice in the round. The selection lists must hold at least nine rows.
    /// </summary>
    public virtual void SelectionRandom()
    {
        // French and Spanish use separate picture and word lists, while English uses
        // englishselectionb for both.
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            this.BeginnerScri.SelectionMethod = this.BeginnerScri.frenchselectionb;
            this.BeginnerScri.SelectionMethod1 = this.BeginnerScri.frenchcselectionb;
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            this.BeginnerScri.SelectionMethod = this.BeginnerScri.spanishselectionb;
            this.BeginnerScri.SelectionMethod1 = this.BeginnerScri.spanishcselectionb;
        }
        else
        {
            this.BeginnerScri.SelectionMethod = this.BeginnerScri.englishselectionb;
            this.BeginnerScri.SelectionMethod1 = this.BeginnerScri.englishselectionb;
        }
        this.firstString = (string[]) this.BeginnerScri.SelectionMethod[this.first];
        this.firstStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.first];
        this.RemoveSelection(this.first);
        // Random.Range(0, n) with ints gives 0 to n - 1 over the shrinking list, so after one
        // removal from n rows the draw spans n - 1 rows.
        this.second = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.secondString = (string[]) this.BeginnerScri.SelectionMethod[this.second];
        this.secondStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.second];
        this.RemoveSelection(this.second);
        this.third = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.thirdString = (string[]) this.BeginnerScri.SelectionMethod[this.third];
        this.thirdStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.third];
        this.RemoveSelection(this.third);
        this.fourth = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.fourthString = (string[]) this.BeginnerScri.SelectionMethod[this.fourth];
        this.fourthStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.fourth];
        this.RemoveSelection(this.fourth);
        this.fifth = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.fifthString = (string[]) this.BeginnerScri.SelectionMethod[this.fifth];
        this.fifthStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.fifth];
        this.RemoveSelection(this.fifth);
        this.sixth = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.sixthString = (string[]) this.BeginnerScri.SelectionMethod[this.sixth];
        this.sixthStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.sixth];
        this.RemoveSelection(this.sixth);
        this.seventh = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.seventhString = (string[]) this.BeginnerScri.SelectionMethod[this.seventh];
        this.seventhStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.seventh];
        this.RemoveSelection(this.seventh);
        this.eigth = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.eigthString = (string[]) this.BeginnerScri.SelectionMethod[this.eigth];
        this.eighthStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.eigth];
        this.RemoveSelection(this.eigth);
        this.nineth = UnityEngine.Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.ninethString = (string[]) this.BeginnerScri.SelectionMethod[this.nineth];
        this.ninethStringIn = (string[]) this.BeginnerScri.SelectionMethod1[this.nineth];
        this.RemoveSelection(this.nineth);
    }

    /// <summary>
    /// Removes the dealt row at the same index from both the picture list and the word list.
    /// </summary>
    private void RemoveSelection(int index)
    {
        this.BeginnerScri.SelectionMethod.RemoveAt(index);
        this.BeginnerScri.SelectionMethod1.RemoveAt(index);
    }

    /// <summary>
    /// x is letterSpacing times the slot position, so fractional positions such as 1.8 nudge a
    /// button; y and height come from the metrics that DrawAlphabets sets.
    /// </summary>
    private bool AlphabetButton(float position, float buttonWidth, GUIStyle style)
    {
        return GUI.Button(new Rect(this.BeginnerScri.letterSpacing * position, this.BeginnerScri.letterBarTop, buttonWidth, this.BeginnerScri.letterHeight), string.Empty, style);
    }

    /// <summary>
    /// Ignored while audio plays or donttouch is set. When the banner is up, StartingSound is left
    /// to the reverse banner that the redeal starts; otherwise it plays at once.
    /// </summary>
    private void SelectLetter(float position, float buttonWidth, GUIStyle style, int index)
    {
        if (this.AlphabetButton(position, buttonWidth, style) && !this.audio.isPlaying && !this.donttouch)
        {
            this.first = index;
            // Clearing roundDealt makes the next GUI pass deal a new round for the chosen letter.
            this.roundDealt = false;
            this.isWrongAns = false;
            if (!this.isabRandom)
                StartCoroutine(this.StartingSound());
        }
    }

    /// <summary>
    /// A tap on any locked letter sets paidString, and the next GUI pass shows the question gate.
    /// </summary>
    private void PaidLetter(float position, float buttonWidth, GUIStyle style)
    {
        if (this.AlphabetButton(position, buttonWidth, style))
            this.paidString = "Please Buy full version of Tap n Learn ABC";
    }

    /// <summary>
    /// Lays out the letter bar. Spanish has four extra buttons in the CHC, CHH, LL1 and NN styles
    /// and tighter spacing; CHC and CHH both select index 3, and the next letter selects 4. Only
    /// indices 0 to 3, or 0 to 4 in Spanish, are playable, matching the cap Update puts on first.
    /// At 2048 pixels wide the spacing is 2048/27.05 ≈ 75.7, so slot 4 sits at x ≈ 302.8; Spanish
    /// uses 2048/29.4 ≈ 69.7.
    /// </summary>
    private void DrawAlphabets(GUIStyle[] letters, GUIStyle chc, GUIStyle chh, GUIStyle ll1, GUIStyle nn)
    {
        int language = PlayerPrefs.GetInt("LanguageValue");
        if (language == 2)
        {
            this.BeginnerScri.letterSpacing = Screen.width / 29.4f;
            this.BeginnerScri.letterWidth = 110f * this.width;
            this.BeginnerScri.letterHeight = 120f * this.height;
        }
        else
        {
            this.BeginnerScri.letterSpacing = Screen.width / 27.05f;
            this.BeginnerScri.letterWidth = 120f * this.width;
            this.BeginnerScri.letterHeight = 125f * this.height;
        }
        this.BeginnerScri.letterBarTop = Screen.height / 1.1f;
        float seq = this.BeginnerScri.letterWidth;
        this.SelectLetter(0f, seq, letters[0], 0);
        this.SelectLetter(1f, seq, letters[1], 1);
        if (language == 1)
            this.SelectLetter(2f, seq, letters[2], 2);
        else if (language == 3)
            this.SelectLetter(2.05f, seq, letters[2], 2);
        else
            this.SelectLetter(1.8f, seq, letters[2], 2);
        if (language == 2)
        {
            this.SelectLetter(2.55f, seq, chc, 3);
            this.SelectLetter(3.4f, seq - 2f, chh, 3);
            this.SelectLetter(4.1f, seq, letters[3], 4);
            // Spanish letters at indices 4 to 11 fill slots 5 to 12, after the extra buttons, and
            // are locked.
            for (int i = 4; i <= 11; i++)
                this.PaidLetter(i + 1, seq, letters[i]);
            this.PaidLetter(13.1f, seq - 5f, ll1);
            this.PaidLetter(14.1f, seq, letters[12]);
            this.PaidLetter(15f, seq, letters[13]);
            this.PaidLetter(16f, seq, nn);
            // Spanish letters at indices 14 to 25 follow the NN button in slots 17 to 28.
            for (int i = 14; i < letters.Length; i++)
                this.PaidLetter(i + 3, seq, letters[i]);
        }
        else
        {
            this.SelectLetter(3f, seq, letters[3], 3);
            // Letters at indices 4 to 25 sit in slots matching their index and are locked.
            for (int i = 4; i < letters.Length; i++)
                this.PaidLetter(i, seq, letters[i]);
        }
    }

    /// <summary>
    /// Passes the upper-case letter styles, in order from A to Z, together with the extra Spanish
    /// styles.
    /// </summary>
    public virtual void AllAlphabets()
    {
        this.DrawAlphabets(new GUIStyle[]
        {
            this.AlbhabetA, this.AlbhabetB, this.AlbhabetC, this.AlbhabetD, this.AlbhabetE, this.AlbhabetF, this.AlbhabetG,
            this.AlbhabetH, this.AlbhabetI, this.AlbhabetJ, this.AlbhabetK, this.AlbhabetL, this.AlbhabetM, this.AlbhabetN,
            this.AlbhabetO, this.AlbhabetP, this.AlbhabetQ, this.AlbhabetR, this.AlbhabetS, this.AlbhabetT, this.AlbhabetU,
            this.AlbhabetV, this.AlbhabetW, this.AlbhabetX, this.AlbhabetY, this.AlbhabetZ
        }, this.AlbhabetCHC, this.AlbhabetCHH, this.AlbhabetLL1, this.AlbhabetNN);
    }

    /// <summary>
    /// Passes the lower-case letter styles in the same order as AllAlphabets.
    /// </summary>
    public virtual void AllAlphabetsSmall()
    {
        this.DrawAlphabets(new GUIStyle[]
        {
            this.SAlbhabetA, this.SAlbhabetB, this.SAlbhabetC, this.SAlbhabetD, this.SAlbhabetE, this.SAlbhabetF, this.SAlbhabetG,
            this.SAlbhabetH, this.SAlbhabetI, this.SAlbhabetJ, this.SAlbhabetK, this.SAlbhabetL, this.SAlbhabetM, this.SAlbhabetN,
            this.SAlbhabetO, this.SAlbhabetP, this.SAlbhabetQ, this.SAlbhabetR, this.SAlbhabetS, this.SAlbhabetT, this.SAlbhabetU,
            this.SAlbhabetV, this.SAlbhabetW, this.SAlbhabetX, this.SAlbhabetY, this.SAlbhabetZ
        }, this.SAlbhabetCHC, this.SAlbhabetCHH, this.SAlbhabetLL1, this.SAlbhabetNN);
    }
}
