/*
 * Runs a letter-matching screen. A large letter sits over six pictures, and the player taps the
 * picture whose label starts with that letter. A right tap plays praise audio, then a banner
 * animation, then the letter's word with its frame animation and clips. OnGUI draws everything and
 * deals each round through SelectionRandom. It routes picture taps through the randomTexture
 * layouts and the button-click methods into SetRandomIs. Update runs four phases, each switched on
 * by a flag and handing off to the next: word audio, word frames, forward banner (which calls
 * NextPressed) and reverse banner (which advances the letter). PlayerPrefs keys choose the
 * language tables, letter casing and sound, and a tap on a locked letter sets paidString, which
 * swaps the game for a multiplication-question panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class IntermediateScript : MonoBehaviour
{
    /// <summary>
    /// Style of the full-screen window that OnGUI opens. Its background is the screen backdrop.
    /// </summary>
    public GUIStyle MainBackground;
    /// <summary>
    /// Horizontal scale factor against a 2048-wide reference layout, set in Start. Sizes written as
    /// n * width keep their proportion on any screen.
    /// </summary>
    private float width;
    private float height;
    private Vector2 resolution;
    /// <summary>
    /// Index into the right- or wrong-answer clip lists. rightRandom and wrongRandom share it, so
    /// each call continues from the last index used by either.
    /// </summary>
    public int RndValue;
    public IntermediateScript()
    {
        start = true;

        abc = "A";
    }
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
    /// Set after a right answer and cleared only by waitSomeTime. While it is true, the playable
    /// letter buttons ignore taps, so the letter cannot change during the reward sequence.
    /// </summary>
    public bool donttouch;
    /// <summary>
    /// Six picture-path rows dealt by SelectionRandom. firstString is the row of the current
    /// letter, so its picture is always the right answer; the other five come from different rows.
    /// </summary>
    private string[] firstString;
    private string[] secondString;
    private string[] thirdString;
    private string[] fourthString;
    private string[] fifthString;
    private string[] sixthString;
    /// <summary>
    /// Label rows that run parallel to the picture rows. A tap compares the leading one or two
    /// characters of the label at the same index with AlphaString.
    /// </summary>
    private string[] firstStringIn;
    private string[] secondStringIn;
    private string[] thirdStringIn;
    private string[] fourthStringIn;
    private string[] fifthStringIn;
    private string[] sixthStringIn;
    /// <summary>
    /// The current letter from checkAlpbhabet, cased by LettergeValue. It is both drawn large and
    /// compared against the tapped label.
    /// </summary>
    private string AlphaString;
    public Texture2D ContinueBtn;
    /// <summary>
    /// When non-empty, FunctionMainWindow shows the Next label and button. It is set when the word
    /// frames finish and cleared while the reverse banner plays.
    /// </summary>
    private string ContinueStr;
    /// <summary>
    /// Index of the current letter. The letter bar and the Next advance keep it within 0..3, or
    /// 0..4 for Spanish.
    /// </summary>
    private int first;
    private string wrongAns;
    private bool feedbackTimerStarted;
    private int second;
    private int third;
    private int fourth;
    private int fifth;
    private int sixth;
    /// <summary>
    /// Random item index inside each of the six rows, drawn once per deal. FirstRandm also picks
    /// the word shown after a right answer.
    /// </summary>
    private int FirstRandm;
    private int SecondRandm;
    private int ThirdRandm;
    private int FourthRandm;
    private int FifthRandm;
    private int SixthRandm;
    /// <summary>
    /// Chooses which randomTexture layout places the six pictures. It is drawn from 0..4 on each
    /// deal.
    /// </summary>
    private int TextureRandm;
    public Font myfont;
    /// <summary>
    /// Picture textures reloaded on every GUI pass from the six chosen paths.
    /// </summary>
    private Texture2D firstTexture;
    private Texture2D secondTexture;
    private Texture2D thirdTexture;
    private Texture2D fourthTexture;
    private Texture2D fifthTexture;
    private Texture2D sixthTexture;
    /// <summary>
    /// Set by NextPressed to start the word-audio phase in Update. Update clears it once both
    /// letter clips have played.
    /// </summary>
    private bool animationstart;
    /// <summary>
    /// True while the word audio and frames run. It blocks a new deal and the Next button until the
    /// frames end.
    /// </summary>
    private bool running;
    /// <summary>
    /// True once a round has been dealt. Clearing it makes the next OnGUI pass deal again.
    /// </summary>
    private bool roundDealt;
    private bool nextTapped;
    /// <summary>
    /// True from a right answer until the reverse banner ends. It switches the screen to the word
    /// display and blocks picture taps.
    /// </summary>
    private bool isabRandom;
    /// <summary>
    /// Set by a wrong tap. It shows the wrong overlay and blocks picture taps until waitaSecond
    /// clears it after 2.5 s.
    /// </summary>
    private bool isWrongAns;
    /// <summary>
    /// Style whose background is swapped each animation step to show the current word frame.
    /// </summary>
    public GUIStyle backMain1;
    /// <summary>
    /// Style whose background shows the current banner frame, in either the forward or the reverse
    /// direction.
    /// </summary>
    public GUIStyle bannerImage;
    /// <summary>
    /// Current index into textureAniArray while the word frames play. It wraps back to 0 when the
    /// run ends.
    /// </summary>
    private int frame;
    private int frame1;
    /// <summary>
    /// Item index handed to NextPressed. It is copied from FirstRandm, so the word matches the item
    /// from which the right picture was drawn.
    /// </summary>
    private int randomCreate;
    /// <summary>
    /// Counts the letter clips already played in the word-audio phase. Slots 0 and 1 are played,
    /// and a value of 2 moves on to the word clips.
    /// </summary>
    private int audiorate;
    private int frameCount;
    /// <summary>
    /// Letter index used by NextPressed. It is copied from first when the forward banner ends.
    /// </summary>
    private int currentAlphabet;
    private bool toggle;
    /// <summary>
    /// Resource path chosen for the word. Its folder holds the frame images, and in English it is
    /// also the displayed word and the clip path.
    /// </summary>
    private string valueable;
    private string valueablea;
    /// <summary>
    /// Word text shown for Spanish and French. In English it is a copy of valueable.
    /// </summary>
    private string morevalueable;
    private string morevalueablea;
    /// <summary>
    /// Path of the spoken-word clip for Spanish and French.
    /// </summary>
    private string moreValueableAudio;
    private string answerAudio;
    private string wrongAnsAudio;
    /// <summary>
    /// Two slots for the letter clips gathered in NextPressed. They are stored as object and cast
    /// back in Update.
    /// </summary>
    private object[] audioline;
    /// <summary>
    /// Letter text drawn over the start of the word. It is filled when the first letter clip
    /// starts.
    /// </summary>
    private string guialphabetstart;
    private string guialphabetmiddle;
    /// <summary>
    /// Word text shown under the picture. It is filled after both letter clips have played, and its
    /// length drives the font size.
    /// </summary>
    private string guialphabetlast;
    /// <summary>
    /// Leading character or characters of the tapped picture's label, compared with AlphaString in
    /// SetRandomIs.
    /// </summary>
    private string tappedLetter;
    /// <summary>
    /// Seconds gathered since the last word-frame change. A frame advances once this reaches
    /// frameLimit.
    /// </summary>
    private double animationTime;
    private float timeFPS;
    private double animationTime1;
    private double animationTime2;
    private float timeFPS1;
    private float timeFPS2;
    /// <summary>
    /// Seconds per word frame, set in NextPressed from the frame count.
    /// </summary>
    private float frameLimit;
    private float frameLimit1;
    private float frameLimit2;
    private AudioClip clip2;
    private AudioClip clip1;
    private AudioClip clipAns;
    private bool onesCall;
    /// <summary>
    /// Starts the word-frame phase in Update. It is set by DoWaitt, or directly when there is no
    /// second word clip.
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
    /// Number of word frames. TotalFrame1 is the forward banner length, and TotalFrame2 doubles as
    /// the countdown index of the reverse banner.
    /// </summary>
    private int TotalFrame;
    private int TotalFrame1;
    private int TotalFrame2;
    private bool start;
    private bool randomStp;
    private bool randomSnd;
    private int choose2;
    private int choose1;
    private int choose;
    private object[] textures;
    /// <summary>
    /// Runs the forward banner in Update. isframeAnimate1 runs the reverse one.
    /// </summary>
    private bool isframeAnimate;
    private bool isframeAnimate1;
    /// <summary>
    /// Cell of the last tapped picture. The right and wrong overlays are drawn over it.
    /// </summary>
    private Rect wrongImageRect;
    public GUIStyle wrongImage;
    /// <summary>
    /// Alternates 0/1 so that waitSomeTime switches between two continue prompts on each call.
    /// </summary>
    private int tempAudio;
    public GUIStyle rightImage;
    public bool isRightAns;
    /// <summary>
    /// While non-empty, FunctionMainWindow shows the question panel instead of the game. It is set
    /// by locked letter buttons and by Next on the last playable letter.
    /// </summary>
    private string paidString;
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
    /// While non-empty, an alert box with this text and an OK button covers the question panel.
    /// </summary>
    public string alertString;
    public string okString;
    public GUIStyle alertNowBox;
    private GUIStyle labelStyle;
    /// <summary>
    /// Text typed into the question field. It is cleared after each check and when a new question
    /// is chosen.
    /// </summary>
    private string answer;
    /// <summary>
    /// Stops QuestionMethod from running again while the panel stays open. The close button clears
    /// it.
    /// </summary>
    private bool isQuestionrnd;
    private string Question;
    /// <summary>
    /// Number of the current question, from 1 to 17. answerMethod uses it to build the expected
    /// answer.
    /// </summary>
    private int randomQue;
    private AudioClip ComplClip;
    private AudioClip startClip;
    private int startSoundIndex;
    private string startClipPath;
    private AudioClip startClipAlp;
    private string startClipAlpPath;
    /// <summary>
    /// Builds the two clip names that non-English letters are matched against.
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
    /// <summary>
    /// Number of audioline slots filled so far. It is reset for each word.
    /// </summary>
    private int matchedClips;
    /// <summary>
    /// Source of every table, folder name and letter-bar measure used here. Start replaces the
    /// Inspector value with a new instance.
    /// </summary>
    public BeginnerScript BeginnerScri;
    private AudioClip clip;
    /// <summary>
    /// Decoded word frames, stored as object. Update casts each one back to Texture2D when drawing
    /// it.
    /// </summary>
    public object[] textureAniArray;
    public object[] realAniArray;
    public object[] reversAniArray;
    private string abc;
    private Texture2D texture;
    public Texture2D textureAni;
    public TextAsset bindata2;
    private Texture2D texture1;
    private Texture2D texture2;
    
    /// <summary>
    /// Sets up scale factors and styles, creates the table holder and starts the intro audio if
    /// sound is enabled.
    /// </summary>
    public virtual void Start()
    {
        // Scale factors against 2048×1536. For example, on 1024×768 both are 0.5, so a 200 * width
        // button is 100 px wide.
        width = Screen.width / 2048f;
        height = Screen.height / 1536f;
        resolution = new Vector2(Screen.width, Screen.height);
        // A new GUIStyle replaces any Inspector setup of TextStyle. Only the font is carried over,
        // and later code sets size, colour and alignment on each pass.
        TextStyle = new GUIStyle();
        TextStyle.font = myfont;
        labelStyle = new GUIStyle();
        first = 0;
        // A fresh BeginnerScript is created here. SelectionRandom copies its tables into the
        // selection lists on every round, so each round deals from a full table.
        BeginnerScri = new BeginnerScript();
        // Sound is on only when SoundValue is exactly 1111. Any other value, including an unset
        // key (GetInt returns 0), mutes the AudioSource.
        if (PlayerPrefs.GetInt("SoundValue") == 1111)
        {
            audio.mute = false;
            StartCoroutine(StartingSound());
        }
        else
            audio.mute = true;
    }

    /// <summary>
    /// Plays a randomly chosen intro prompt, waits for its full length, then plays the clip that
    /// names the letter at index first. It runs on start, on letter-bar taps while no word is
    /// shown, and when the reverse banner ends.
    /// </summary>
    public virtual IEnumerator StartingSound()
    {
        // Random.Range with int bounds excludes the upper bound, so the index runs from 0 to
        // Length-1. The same index is used in the French and Spanish lists, so those must be at
        // least as long as StartSoundSel.
        startSoundIndex = Random.Range(0, BeginnerScri.StartSoundSel.Length);
        // LanguageValue 3 selects Folder[3] with the French list, 2 selects Folder[2] with the
        // Spanish list, and any other value selects Folder[1] with the English list.
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
            startClipPath = BeginnerScri.Folder[3] + BeginnerScri.StartSoundSelFrr[startSoundIndex];
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            startClipPath = BeginnerScri.Folder[2] + BeginnerScri.StartSoundSelSpp[startSoundIndex];
        else
            startClipPath = BeginnerScri.Folder[1] + BeginnerScri.StartSoundSel[startSoundIndex];
        startClip = Resources.Load(startClipPath) as AudioClip;
        if (startClip)
        {
            audio.clip = startClip;
            audio.Play();
        }
        // Both clips share one AudioSource. Waiting for the intro's length keeps the letter clip
        // from cutting it off.
        yield return new WaitForSeconds(startClip.length);
        // The letter clip comes from a fixed folder per language. Its file is the entry at index
        // first, so the spoken letter follows the current letter.
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
            startClipAlpPath = "FrenchAAudio/" + BeginnerScri.StartwithAlphaFr[first];
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            startClipAlpPath = "SpanishAAAudio/" + BeginnerScri.StartwithAlphaSp[first];
        else
            startClipAlpPath = "AllAudio/" + BeginnerScri.StartwithAlpha[first];
        startClipAlp = Resources.Load(startClipAlpPath) as AudioClip;
        if (startClipAlp)
        {
            audio.clip = startClipAlp;
            audio.Play();
        }
    }

    /// <summary>
    /// Runs after the word frames finish. It waits 1 s and plays a continue prompt, then re-enables
    /// the letter bar. tempAudio swaps the prompt each call: 0 loads the tap clip and sets 1, and 1
    /// loads the press clip and sets 0.
    /// </summary>
    public virtual IEnumerator waitSomeTime()
    {
        yield return new WaitForSeconds(1.0f);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
            if (this.tempAudio == 0)
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[3] + "tap_next_to_continue_fr") as AudioClip;
                this.tempAudio = 1;
            }
            else
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[3] + "press_next_to_continue_fr") as AudioClip;
                this.tempAudio = 0;
            }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            if (this.tempAudio == 0)
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[2] + "tap_next_to_continue_es") as AudioClip;
                this.tempAudio = 1;
            }
            else
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[2] + "press_next_to_continue_es") as AudioClip;
                this.tempAudio = 0;
            }
        else
        {
            if (this.tempAudio == 0)
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[1] + "tap_next_to_continue_en") as AudioClip;
                this.tempAudio = 1;
            }
            else
            {
                ComplClip = Resources.Load(BeginnerScri.Folder[1] + "press_next_to_continue_en") as AudioClip;
                this.tempAudio = 0;
            }
        }
        if (ComplClip)
        {
            audio.clip = ComplClip;
            audio.Play();
        }
        // This is the only place donttouch is cleared. It was set in SetRandomIs when the answer
        // was right.
        donttouch = false;
    }

    /// <summary>
    /// Advances four flag-driven phases every frame. Each phase hands off by setting the next flag,
    /// so the order is: word audio, word frames, and separately the forward or reverse banner.
    /// </summary>
    public virtual void Update()
    {
        if (this.animationstart == true)
        {
            // Kept true every frame of this phase, so the Next button and a new deal stay blocked
            // while the word plays.
            running = true;
            // Each step waits for the AudioSource to go idle, so letter clip 0, letter clip 1 and
            // the word clips play back to back without overlap.
            if (!audio.isPlaying)
                if (audiorate < 2)
                {
                    // The clips are stored as object and cast back. A slot left null because fewer
                    // than two clips matched simply skips playback, since `if (clip)` fails.
                    this.clip = (AudioClip)this.audioline[audiorate];
                    // When the first letter clip starts, the letter text appears. Spanish takes it
                    // from alphabetSpanish and the other languages from alphabetAtoZ, in upper
                    // case only when LettergeValue is 111.
                    if (audiorate == 0)
                        if (PlayerPrefs.GetInt("LanguageValue") == 2)
                            if (PlayerPrefs.GetInt("LettergeValue") == 111)
                                guialphabetstart = BeginnerScri.alphabetSpanish[currentAlphabet].ToUpper();
                            else
                                guialphabetstart = BeginnerScri.alphabetSpanish[currentAlphabet].ToLower();
                        else if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            guialphabetstart = BeginnerScri.alphabetAtoZ[currentAlphabet].ToUpper();
                        else
                            guialphabetstart = BeginnerScri.alphabetAtoZ[currentAlphabet].ToLower();
                    audio.clip = clip;
                    if (clip)
                        audio.Play();
                    audiorate++;
                }
                else
                {
                    abc = "A";
                    // The word text comes from morevalueable for Spanish and French. For English
                    // it comes from valueable, which NextPressed made equal to morevalueable
                    // anyway.
                    if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    {
                        abc = "A";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            guialphabetlast = this.morevalueable.ToUpper();
                        else
                            guialphabetlast = this.morevalueable.ToLower();
                    }
                    else if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    {
                        abc = "B";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            guialphabetlast = this.morevalueable.ToUpper();
                        else
                            guialphabetlast = this.morevalueable.ToLower();
                    }
                    else
                    {
                        abc = "C";
                        if (PlayerPrefs.GetInt("LettergeValue") == 111)
                            guialphabetlast = this.valueable.ToUpper();
                        else
                            guialphabetlast = this.valueable.ToLower();
                    }
                    // English loads the word clip from the same path as the word text and frame
                    // folder. The other languages use the separate moreValueableAudio path. clip2
                    // always comes from morevalueablea.
                    if (PlayerPrefs.GetInt("LanguageValue") == 1)
                    {
                        this.clip1 = Resources.Load(morevalueable) as AudioClip;
                        this.clip2 = Resources.Load(morevalueablea) as AudioClip;
                    }
                    else
                    {
                        this.clip1 = Resources.Load(moreValueableAudio) as AudioClip;
                        this.clip2 = Resources.Load(morevalueablea) as AudioClip;
                    }
                    // Each clip is played only if it loaded. A missing path leaves the clip null
                    // and skips playback.
                    if (this.clip1)
                    {
                        audio.clip = this.clip1;
                        audio.Play();
                    }
                    // With a second clip, DoWaitt delays it and then starts the frames. Without
                    // one, the frames start at once. Both routes reset audiorate to 0 for the next
                    // word.
                    if (this.clip2)
                        StartCoroutine(this.DoWaitt());
                    else
                    {
                        this.frmaestart = true;
                        audiorate = 0;
                    }
                    // Clearing the flag stops this block from re-entering on later frames, so
                    // audiorate is no longer advanced until it is reset for the next round.
                    this.animationstart = false;
                }
        }

        // timeFPS is 1/deltaTime, so adding 1/timeFPS adds deltaTime, and animationTime is the
        // seconds since the last frame change. At 0.016 s per render frame and a 0.125 s limit,
        // the picture changes about every 8th render frame.
        if (this.frmaestart == true)
        {
            timeFPS = 1.0f / Time.deltaTime;
            animationTime += 1.0f / timeFPS;
            // The current frame is drawn before the advance check. frame is reset on reaching
            // TotalFrame, so the indices drawn stay within 0..TotalFrame-1.
            backMain1.normal.background = (Texture2D)this.textureAniArray[this.frame];
            if (animationTime < frameLimit)
            {
            }
            else
            {
                frame++;
                animationTime = 0;
                // After the last frame, the Next label is set in the current language and running
                // is cleared so Next responds. waitSomeTime then plays the continue prompt.
                if (frame == TotalFrame)
                {
                    if (PlayerPrefs.GetInt("LanguageValue") == 3)
                        ContinueStr = "Suivant";
                    else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                        ContinueStr = "Próximo";
                    else
                        ContinueStr = "Next";
                    frame = 0;
                    this.frmaestart = false;
                    this.running = false;
                    StartCoroutine(this.waitSomeTime());
                }
            }
        }
        // Forward banner after a right answer. It uses the same delta-time timer at 0.025 s per
        // frame, showing frames 0 to TotalFrame1-1 once.
        if (isframeAnimate == true)
        {
            timeFPS1 = 1.0F / Time.deltaTime;
            animationTime1 += 1.0F / timeFPS1;
            bannerImage.normal.background = (Texture2D)realAniArray[frame1];
            if (animationTime1 < frameLimit1)
            {

            }
            else
            {
                frame1++;
                animationTime1 = 0;
                if (frame1 == TotalFrame1)
                {
                    // When the banner ends, the word is prepared. Letter index first and item
                    // FirstRandm feed NextPressed, so the word tables must line up item by item
                    // with the selection rows dealt in SelectionRandom.
                    frame1 = 0;
                    if (isabRandom)
                    {
                        NextBtn.normal.background = ContinueBtn;
                        currentAlphabet = this.first;
                        this.randomCreate = this.FirstRandm;
                        NextPressed();
                    }
                    isframeAnimate = false;
                }
            }
        }
        // Reverse banner. The Next label and button texture are cleared each frame so they cannot
        // be tapped again while it runs.
        if (isframeAnimate1 == true)
        {
            ContinueStr = string.Empty;
            NextBtn.normal.background = null;
            timeFPS2 = 1.0f / Time.deltaTime;
            animationTime2 += 1.0f / timeFPS2;
            // TotalFrame2 starts at Length-1 and counts down, and reaching 0 ends the run. Frames
            // Length-1 down to 1 are shown, and index 0 acts only as the stop signal.
            bannerImage.normal.background = (Texture2D)this.reversAniArray[TotalFrame2];
            if (animationTime2 < frameLimit2)
            {

            }
            else
            {
                TotalFrame2--;
                animationTime2 = 0;
                if (TotalFrame2 == 0)
                {
                    if (isabRandom)
                    {
                        bannerImage.normal.background = null;
                        // nextTapped is set only by the Next tap, so the letter advances only after
                        // a completed round, not when a new letter is picked from the bar.
                        if (nextTapped)
                        {
                            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                            {
                                // The caps match the playable letters on the bar: A–D at 0..3, and
                                // Spanish A, B, C, CH, D at 0..4. On the last playable letter,
                                // first stays put and paidString is set, which turns OnGUI to the
                                // question panel. For example, English at D (3) remains 3.
                                if (first < 4)
                                    first++;
                                else if (first == 4)
                                { first = 4; paidString = "as"; }
                            }
                            else
                            {
                                if (first < 3)
                                    first++;
                                else if (first == 3)
                                { first = 3; paidString = "as"; }
                            }
                            // Clearing roundDealt makes the next OnGUI pass build a fresh round for
                            // the new letter.
                            nextTapped = false;
                            roundDealt = false;
                        }
                        // Clearing isabRandom hides the word display and lets picture taps through
                        // again. The intro then names the possibly new letter.
                        isabRandom = false;
                        StartCoroutine(StartingSound());
                    }
                    isframeAnimate1 = false;
                }
            }
        }
    }

    /// <summary>
    /// Builds the forward banner. It loads every TextAsset in the AAtag folder, decodes each one's
    /// bytes as an image into a new Texture2D, and sets isframeAnimate so Update plays them. At
    /// 0.025 s per frame, 20 frames take 0.5 s.
    /// </summary>
    public virtual void realAnimation()
    {
        // The folder is loaded only while isabRandom is set. Otherwise the array from the previous
        // call is reused.
        if (isabRandom)
            bannerAnimation = Resources.LoadAll("AAtag", typeof(TextAsset));
        if (bannerAnimation != null)
            isframeAnimate = true;
        TotalFrame1 = bannerAnimation.Length;
        frameLimit1 = 0.025f;
        UnityScript.Lang.Array frames = new UnityScript.Lang.Array();
        frames.length = this.bannerAnimation.Length;
        for (int i = 0; i < this.bannerAnimation.Length; i++)
        {
            this.bindata2 = (TextAsset)this.bannerAnimation[i];
            // A 0×0 texture is enough as a start. LoadImage replaces its contents and resizes it
            // to the decoded image.
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            frames[i] = this.textureAni;
        }
        // The UnityScript Array is turned into a plain object[] for indexed access in Update.
        this.realAniArray = (object[])frames.ToBuiltin(typeof(object));
    }

    /// <summary>
    /// Builds the same AAtag frames as realAnimation. Update plays them from the last index down,
    /// which runs the banner backwards. It is called by the Next tap and by a bar tap during the
    /// word display.
    /// </summary>
    public virtual void ReverseAnimation()
    {
        if (isabRandom)
            bannerAnimationRev = Resources.LoadAll("AAtag", typeof(TextAsset));
        if (bannerAnimationRev != null)
            isframeAnimate1 = true;
        // The countdown starts at the last valid index, not at the count.
        TotalFrame2 = bannerAnimationRev.Length - 1;
        frameLimit2 = 0.025f;
        UnityScript.Lang.Array frames = new UnityScript.Lang.Array();
        frames.length = this.bannerAnimationRev.Length;
        for (int i = 0; i < this.bannerAnimationRev.Length; i++)
        {
            this.bindata2 = (TextAsset)this.bannerAnimationRev[i];
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            frames[i] = this.textureAni;
        }
        this.reversAniArray = (object[])frames.ToBuiltin(typeof(object));
    }

    /// <summary>
    /// Gives the first word clip 1.75 s on the shared AudioSource before the second clip replaces
    /// it. It then starts the word frames and resets audiorate for the next word.
    /// </summary>
    public virtual IEnumerator DoWaitt()
    {
        yield return new WaitForSeconds(1.75f);
        if (clip2)
        {
            audio.clip = clip2;
            audio.Play();
        }
        frmaestart = true;
        audiorate = 0;
    }

    /// <summary>
    /// Prepares the word for letter currentAlphabet and item randomCreate. It picks the strings
    /// from the language tables, decodes the word's frame folder into textureAniArray and gathers
    /// up to two letter clips into audioline. Finally it sets animationstart so Update plays them
    /// in order.
    /// </summary>
    public virtual void NextPressed()
    {
        // The old texts and word picture are cleared first, so nothing from the previous word
        // shows while the new frames load.
        guialphabetlast = string.Empty;
        guialphabetstart = string.Empty;
        backMain1.normal.background = null;
        Resources.UnloadUnusedAssets();
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            // name here is the GameObject's name. It is set to the letter and used below as the
            // prefix for matching English clip names.
            name = BeginnerScri.alphabetSpanish[currentAlphabet];
            this.selectionvideo = (string[])this.BeginnerScri.spanishselection[currentAlphabet];
            this.selectionvieo = (string[])this.BeginnerScri.spanishcselectionb[currentAlphabet];
            this.selectionAdio = (string[])this.BeginnerScri.spanishaselection[currentAlphabet];
            this.selectionvideo3as = (string[])this.BeginnerScri.englishselectionsp[currentAlphabet];
            // A single index picks the matching entry in all four Spanish tables, so the word
            // text, frame folder, audio and second clip belong to the same item.
            this.choose = this.randomCreate;
            this.valueable = this.selectionvideo[this.choose];
            this.valueablea = this.selectionvideo3as[this.choose];
            this.morevalueable = this.selectionvieo[this.choose];
            this.moreValueableAudio = this.selectionAdio[this.choose];
            // The second word clip path is the entry from the english* table for the same item.
            this.morevalueablea = this.valueablea;
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            name = BeginnerScri.alphabetAtoZ[currentAlphabet];
            this.selectionvideo1 = (string[])this.BeginnerScri.frenchselection[currentAlphabet];
            this.selectionavideo2 = (string[])this.BeginnerScri.frenchcselectionb[currentAlphabet];
            this.selectionAdio1 = (string[])this.BeginnerScri.frenchaselection[currentAlphabet];
            this.selectionvideo3af = (string[])this.BeginnerScri.englishselectionfr[currentAlphabet];
            this.choose1 = this.randomCreate;
            this.valueable = this.selectionvideo1[this.choose1];
            this.valueablea = this.selectionvideo3af[this.choose1];
            this.morevalueable = this.selectionavideo2[this.choose1];
            this.moreValueableAudio = this.selectionAdio1[this.choose1];
            this.morevalueablea = this.valueablea;
        }
        else
        {
            name = BeginnerScri.alphabetAtoZ[currentAlphabet];
            this.selectionvideo3 = (string[])this.BeginnerScri.englishselection[currentAlphabet];
            this.selectionvideo3a = (string[])this.BeginnerScri.englishselectiona[currentAlphabet];
            this.choose2 = this.randomCreate;
            this.valueable = this.selectionvideo3[this.choose2];
            this.valueablea = this.selectionvideo3a[this.choose2];
            // In English the word text, frame folder and first word clip all use one string. The
            // second clip comes from englishselectiona.
            this.morevalueable = this.valueable;
            this.morevalueablea = this.valueablea;
        }
        textures = Resources.LoadAll("Dummy", typeof(TextAsset));
        alphabetRealAnimation = Resources.LoadAll("Dummy", typeof(TextAsset));
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
            alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
            alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
        else
            alphabetRealAnimation = Resources.LoadAll(valueable, typeof(TextAsset));
        UnityScript.Lang.Array frames = new UnityScript.Lang.Array();
        frames.length = this.alphabetRealAnimation.Length;
        int i;
        // Each TextAsset in the word's folder is decoded into a texture. Their load order sets the
        // frame order.
        for (i = 0; i < this.alphabetRealAnimation.Length; i++)
        {
            this.bindata2 = (TextAsset)this.alphabetRealAnimation[i];
            this.textureAni = new Texture2D(0, 0, TextureFormat.ARGB32, false);
            this.textureAni.LoadImage(this.bindata2.bytes);
            frames[i] = this.textureAni;
        }
        this.textureAniArray = (object[])frames.ToBuiltin(typeof(object));
        // Letter clips come from a folder per language. English uses AsAudio when AudioValue is 22
        // and AllAudio otherwise.
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
            audioData = Resources.LoadAll("SpanishAAAudio", typeof(AudioClip));
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
            audioData = Resources.LoadAll("FrenchAAudio", typeof(AudioClip));
        else if (PlayerPrefs.GetInt("AudioValue") == 22)
            audioData = Resources.LoadAll("AsAudio", typeof(AudioClip));
        else
            audioData = Resources.LoadAll("AllAudio", typeof(AudioClip));
        audioline = new object[2];
        // Non-English letters use clips named by number: item currentAlphabet*2+1 and +2. For
        // example, letter index 0 matches "1" and "2", and index 3 matches "7" and "8".
        this.clipNumber = this.currentAlphabet * 2;
        this.clipNumber++;
        this.firstClipName = this.clipNumber.ToString();
        this.clipNumber++;
        this.secondClipName = this.clipNumber.ToString();
        // Slots are filled in the order in which LoadAll returns the clips, not by name.
        matchedClips = 0;
        object[] clips = audioData;
        for (int index = 0; index < clips.Length; index++)
            if (PlayerPrefs.GetInt("LanguageValue") == 1)
            {
                AudioClip entry = (AudioClip)clips[index];
                if (entry.name.StartsWith(name))
                {
                    this.audioline[this.matchedClips] = entry;
                    this.matchedClips++;
                }
            }
            else
            {
                AudioClip entry = (AudioClip)clips[index];
                if (entry.name.Equals(this.firstClipName))
                {
                    this.audioline[this.matchedClips] = entry;
                    this.matchedClips++;
                }
                if (entry.name.Equals(this.secondClipName))
                {
                    this.audioline[this.matchedClips] = entry;
                    this.matchedClips++;
                }
            }
        // Starts the word-audio phase in Update on the next frame.
        this.animationstart = true;
        TotalFrame = alphabetRealAnimation.Length;
        // With 8 or more frames each one lasts 0.125 s. Fewer frames still span about one second:
        // 5 frames give 0.2 s each.
        if (TotalFrame >= 8)
            frameLimit = 0.125f;
        else
            frameLimit = 1.0f / TotalFrame;
    }
    public Rect Mainwindow;
    /// <summary>
    /// Opens a full-screen window on every GUI event, using window id 0 and the MainBackground
    /// style. All content comes from FunctionMainWindow.
    /// </summary>
    public virtual void OnGUI()
    {
        Mainwindow = new Rect(0, 0, Screen.width, Screen.height);
        Mainwindow = GUI.Window(0, Mainwindow, new GUI.WindowFunction(this.FunctionMainWindow),"", MainBackground);
    }

    /// <summary>
    /// Runs for every GUI event (layout, repaint and input), so anything meant to happen once per
    /// round or per tap is guarded by a flag. An empty paidString shows the game, and any other
    /// value shows the question panel.
    /// </summary>
    public virtual void FunctionMainWindow(int windowID)
    {
        TextStyle.alignment = TextAnchor.MiddleCenter;
        TextStyle.normal.textColor = Color.magenta;
        if (string.IsNullOrEmpty(paidString))
        {
            // LettergeValue 222 draws the bar with the small-letter styles. Any other value uses
            // the capital styles.
            if (PlayerPrefs.GetInt("LettergeValue") == 222)
                AllAlphabetsSmall();
            else
                AllAlphabets();
            checkAlpbhabet();
            // The big letter is about a third of the screen width: 2048/2.8 ≈ 731 px. Spanish
            // positions 3 and 13 use /4.5 (≈455 px) so their wider two-character letters fit.
            TextStyle.fontSize = (int)(Screen.width / 2.8f);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    TextStyle.fontSize = (int)(Screen.width / 4.5f);
            // A zero-size rect positions the text from a point. DrawOutline draws it with a blue
            // outline.
            DrawOutline(new Rect(Screen.width / 6, Screen.height / 2.2f, 0, 0), AlphaString, TextStyle, Color.blue);
            // A new round is built once, when no round exists (roundDealt false) and no word
            // playback is running. Setting roundDealt at the end keeps later OnGUI passes from
            // reshuffling.
            if (!roundDealt && !running)
            {
                guialphabetstart = string.Empty;
                guialphabetlast = string.Empty;
                wrongAns = string.Empty;
                backMain1.normal.background = null;
                // A bar tap during the word display clears roundDealt while isabRandom is still
                // set. The banner then runs in reverse before the new deal, and because nextTapped
                // is false, first keeps the tapped letter.
                if (isabRandom)
                    ReverseAnimation();
                SelectionRandom();
                // Each index falls in 0..Length-1 of its own row, since the int overload of
                // Random.Range excludes the upper bound.
                FirstRandm = Random.Range(0, firstString.Length);
                SecondRandm = Random.Range(0, secondString.Length);
                ThirdRandm = Random.Range(0, thirdString.Length);
                FourthRandm = Random.Range(0, fourthString.Length);
                FifthRandm = Random.Range(0, fifthString.Length);
                SixthRandm = Random.Range(0, sixthString.Length);
                // Gives 0..4, choosing one of the picture arrangements.
                TextureRandm = Random.Range(0, 5);
                roundDealt = true;
            }
            // The top-left back button leaves for the PuzzleScreen scene.
            if (GUI.Button(new Rect(0, 0, 200 * width, 200 * height), "", backBtn))
                Application.LoadLevel("PuzzleScreen");
            TextStyle.fontSize = (Screen.width / 40);
            TextStyle.fontSize = (int)(Screen.width / 2.8f);
            // The pictures are loaded again on every GUI pass from the six dealt paths.
            // firstTexture is always the right one, and only the layout hides where it sits.
            firstTexture = Resources.Load(firstString[FirstRandm]) as Texture2D;
            secondTexture = Resources.Load(secondString[SecondRandm]) as Texture2D;
            thirdTexture = Resources.Load(thirdString[ThirdRandm]) as Texture2D;
            fourthTexture = Resources.Load(fourthString[FourthRandm]) as Texture2D;
            fifthTexture = Resources.Load(fifthString[FifthRandm]) as Texture2D;
            sixthTexture = Resources.Load(sixthString[SixthRandm]) as Texture2D;
            if (TextureRandm == 0)
                randomTexture0();
            else if (TextureRandm == 1)
                randomTexture1();
            else if (TextureRandm == 2)
                randomTexture2();
            else if (TextureRandm == 3)
                randomTexture3();
            else if (TextureRandm == 4)
                randomTexture4();
            else
                randomTexture5();
            // The right overlay covers the tapped cell. Its coroutine clears isRightAns after 2.5
            // s.
            if (isRightAns)
            {
                GUI.Button(wrongImageRect, "", rightImage);
                // feedbackTimerStarted becomes true one second into the coroutine, which stops a
                // new coroutine from being started on each of the many OnGUI passes before then.
                if (!feedbackTimerStarted)
                    StartCoroutine(waitaSecondright());
            }
            // Word display after a right answer: the banner, the word picture, the word with its
            // leading letter, and the Next control once the frames have played.
            if (this.isabRandom)
            {
                GUI.Label(new Rect(Screen.width / 10, 0, Screen.width / 0.95f, Screen.height / 0.93f), "", bannerImage);
                // A few named words get their own picture rectangle and one word gets another. All
                // other words use the default rectangle.
                if (guialphabetlast.Equals("MONO") || guialphabetlast.Equals("mono") || guialphabetlast.Equals("navidad") || guialphabetlast.Equals("NAVIDAD") || guialphabetlast.Equals("KOALAS") || guialphabetlast.Equals("koalas") || guialphabetlast.Equals("SINGE") || guialphabetlast.Equals("singe") || guialphabetlast.Equals("noël") || guialphabetlast.Equals("NOËL") || guialphabetlast.Equals("MONKEY") || guialphabetlast.Equals("monkey") || guialphabetlast.Equals("CHRISTMAS") || guialphabetlast.Equals("christmas") || guialphabetlast.Equals("KOALA") || guialphabetlast.Equals("koala"))
                    GUI.Label(new Rect(Screen.width / 2.87f, Screen.height / 2.75f, Screen.width / 2.48f, Screen.height / 2.7f), "", backMain1);
                else if (guialphabetlast.Equals("water-polo") || guialphabetlast.Equals("WATER-POLO"))
                    GUI.Label(new Rect(Screen.width / 2.79f, Screen.height / 3.1f, Screen.width / 2.62f, Screen.height / 2.8f), "", backMain1);
                else
                    GUI.Label(new Rect(Screen.width / 2.79f, Screen.height / 3.1f, Screen.width / 2.48f, Screen.height / 2.6f), "", backMain1);
                TextStyle.normal.textColor = new Color(112.0f / 255.0f, 0 / 255.0f, 176.0f / 255.0f, 1);
                // The word font shrinks as the word grows. For a 12-character word at 2048 px, >10
                // gives /23 and >11 gives /24, ending at 2048/24 = 85 px.
                TextStyle.fontSize = Screen.width / 21;
                TextStyle.alignment = TextAnchor.MiddleLeft;
                if (guialphabetlast.Length > 10)
                    TextStyle.fontSize = Screen.width / 23;
                if (guialphabetlast.Length > 11)
                    TextStyle.fontSize = Screen.width / 24;
                if (guialphabetlast.Length > 12)
                    TextStyle.fontSize = Screen.width / 26;
                if (guialphabetlast.Length > 13)
                    TextStyle.fontSize = Screen.width / 27;
                if (guialphabetlast.Length >= 15)
                    TextStyle.fontSize = Screen.width / 32;
                // The word is drawn in purple, then the letter in pink at the same left-aligned
                // point. The letter therefore lies over the word's leading characters.
                GUI.Label(new Rect(Screen.width / 2.62f, Screen.height / 1.33f, 0, 0), guialphabetlast, TextStyle);
                TextStyle.normal.textColor = new Color(240.0f / 255.0f, 49.0f / 255.0f, 211.0f / 255.0f, 1);
                GUI.Label(new Rect(Screen.width / 2.62f, Screen.height / 1.33f, 0, 0), guialphabetstart, TextStyle);
                if (!string.IsNullOrEmpty(ContinueStr))
                {
                    TextStyle.fontSize = Screen.width / 18;
                    TextStyle.normal.textColor = new Color(252.0f / 255.0f, 131.0f / 255.0f, 50.0f / 255.0f, 1);
                    TextStyle.alignment = TextAnchor.MiddleCenter;
                    GUI.Label(new Rect(Screen.width / 2, Screen.height / 1.17f, 0, 0), ContinueStr, TextStyle);
                    GUI.Label(new Rect(Screen.width / 1.6f, Screen.height / 1.23f, 160 * width, 120 * height), "", NextBtn);
                    // The Next hit area is wider than the drawn button and is ignored while
                    // running is true. It sets nextTapped so that finishing the reverse pass
                    // advances to the next letter.
                    if (GUI.Button(new Rect(Screen.width / 2.6f, Screen.height / 1.23f, 725 * width, 150 * height), "", "") && !running)
                    {
                        nextTapped = true;
                        guialphabetstart = string.Empty;
                        guialphabetlast = string.Empty;
                        wrongAns = string.Empty;
                        backMain1.normal.background = null;
                        ReverseAnimation();
                    }
                }
            }
            // The wrong overlay stays until waitaSecond clears isWrongAns. While it shows, picture
            // taps are ignored.
            if (isWrongAns)
            {
                GUI.Button(wrongImageRect, "", wrongImage);
                if (!feedbackTimerStarted)
                    StartCoroutine(waitaSecond());
            }
            TextStyle.fontSize = this.ask;
            TextStyle.normal.textColor = new Color(254.0f / 255.0f, 0 / 255.0f, 0 / 255.0f, 1);
        }
        else
        {
            // Question panel. A question is chosen once per opening, and isQuestionrnd keeps it
            // fixed across GUI passes.
            if (!this.isQuestionrnd)
                QuestionMethod();
            labelStyle.alignment = TextAnchor.MiddleCenter;
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
            {
                labelStyle.fontSize = Screen.width / 50;
                AlertBox.normal.background = AlertBoxFrench;
            }
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            {
                labelStyle.fontSize = Screen.width / 54;
                AlertBox.normal.background = AlertBoxSpanish;
            }
            else
            {
                labelStyle.fontSize = Screen.width / 44;
                AlertBox.normal.background = AlertBoxEnglish;
            }
            // Screen.width / Screen.width is integer division equal to 1, so the alert background
            // fills the screen from (1, 1).
            GUI.Label(new Rect(Screen.width / Screen.width, Screen.height / Screen.height, Screen.width, Screen.height), "", AlertBox);
            // The field holds at most 10 characters and returns the edited text on each pass, so
            // answer always holds the current input.
            answer = GUI.TextField(new Rect(Screen.width / 2.02f, Screen.height / 1.3f, 225 * width, 125 * height), answer, 10);
            labelStyle.fontStyle = FontStyle.Italic;
            GUI.Label(new Rect(Screen.width / 3.25f, Screen.height / 1.23f, 0, 0), Question, labelStyle);
            Rect closeProRect = new Rect(Screen.width - 200 * width, Screen.height / Screen.height, 200 * width, 200 * height);
            // On MouseDown inside the close area its hover texture is shown. A completed click
            // restores the normal texture.
            if (Event.current.type == EventType.MouseDown && closeProRect.Contains(Event.current.mousePosition))
                closePro.normal.background = closeProHvr;
            if (GUI.Button(closeProRect, "", closePro))
            {
                // Closing clears paidString to return to the game. It also clears isQuestionrnd
                // and answer, so the next opening picks a new question.
                this.isQuestionrnd = false;
                closePro.normal.background = closeProNrml;
                paidString = string.Empty;
                answer = string.Empty;
            }
            Rect buyAProRect = new Rect(Screen.width / 1.54f, Screen.height / 1.45f, 350 * width, 350 * height);
            if (Event.current.type == EventType.MouseDown && buyAProRect.Contains(Event.current.mousePosition))
                if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    buyAPro.normal.background = buyAProFrenchHvr;
                else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    buyAPro.normal.background = buyAProSpanishHvr;
                else
                    buyAPro.normal.background = buyAProEnglishHvr;
            if (GUI.Button(buyAProRect, "", buyAPro))
            {
                if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    buyAPro.normal.background = buyAProFrench;
                else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    buyAPro.normal.background = buyAProSpanish;
                else
                    buyAPro.normal.background = buyAProEnglish;
                // An empty answer shows the wrong-answer alert without checking. Any other input
                // goes to answerMethod.
                if (!string.IsNullOrEmpty(answer))
                {
                    answerMethod(answer, randomQue);
                    answer = string.Empty;
                }
                else
                {
                    if (PlayerPrefs.GetInt("LanguageValue") == 3)
                    {
                        alertString = "Mauvaise réponse.\n" + "S'il vous plaît\n" + "essayer de nouveau!";
                        okString = "Bien";
                    }
                    else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                    {
                        alertString = "Respuesta equivocada.\n" + "Por favor, vuelve\n" + "a intentarlo!";
                        okString = "Bueno";
                    }
                    else
                    {
                        alertString = "Wrong answer.\n" + "Please try again!";
                        okString = "Ok";
                    }
                    answer = string.Empty;
                }
            }
            // The alert is drawn over the panel while alertString is non-empty, and OK clears it.
            // labelStyle is shared with the question text, so its colour and size are set back
            // afterwards.
            if (!string.IsNullOrEmpty(alertString))
            {
                GUI.Label(new Rect(Screen.width / 4, Screen.height / 5, 1000 * width, 1000 * height), "", alertNowBox);
                labelStyle.normal.textColor = Color.white;
                labelStyle.fontSize = Screen.width / 26;
                GUI.Label(new Rect(Screen.width / 2, Screen.height / 2.5f, 0, 0), alertString, labelStyle);
                if (GUI.Button(new Rect(Screen.width / 2.55f, Screen.height / 1.6f, 400 * width, 225 * height), okString, labelStyle))
                {
                    alertString = string.Empty;
                    okString = string.Empty;
                }
                labelStyle.normal.textColor = Color.black;
                labelStyle.fontSize = Screen.width / 38;
            }
        }
    }

    /// <summary>
    /// Setting feedbackTimerStarted at once stops re-launching this coroutine from OnGUI. The flag
    /// is cleared at 2.5 s.
    /// </summary>
    public virtual IEnumerator waitaSecond()
    {
        feedbackTimerStarted = true;
        yield return new WaitForSeconds(1.0f);
        yield return new WaitForSeconds(1.5f);
        // Clearing isWrongAns hides the wrong overlay and lets picture taps reach the click
        // methods again.
        isWrongAns = false;
    }

    /// <summary>
    /// Shows the right overlay for 2.5 s. It only sets feedbackTimerStarted after the first second.
    /// </summary>
    public virtual IEnumerator waitaSecondright()
    {
        yield return new WaitForSeconds(1.0f);
        feedbackTimerStarted = true;
        yield return new WaitForSeconds(1.5f);
        // Clearing isRightAns hides the overlay. Picture taps still stay blocked while isabRandom
        // remains set.
        isRightAns = false;
    }

    /// <summary>
    /// Checks the typed answer against the question number, then either opens a web page or shows
    /// the wrong-answer alert.
    /// </summary>
    public virtual void answerMethod(object ans, object ran)
    {
        int randome = (int)ran;
        // Questions 10 to 18 repeat 1 to 9 in other words, so 9 is subtracted before multiplying
        // by ten. For example, question 13 becomes 4 and expects "40", while question 6 expects
        // "60".
        if (randome >= 10)
            randome -= 9;
        randome *= 10;
        string correct_Ans = randome.ToString();
        string user_Ans = ans.ToString();
        // The comparison is exact text, so " 40" or "040" does not match "40".
        if (correct_Ans.Equals(user_Ans))
        {
            print("Right answer...");
            // A right answer opens the configured page through Application.OpenURL and clears
            // paidString, which returns the screen to the game.
            Application.OpenURL("http://ad.apps.fm/APP_LINK_ID");
            paidString = string.Empty;
        }
        else
        {
            print("Wrong answer...");
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
            {
                alertString = "Mauvaise réponse.\n" + "S'il vous plaît\n" + "essayer de nouveau!";
                okString = "Bien";
            }
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
            {
                alertString = "Respuesta equivocada.\n" + "Por favor, vuelve\n" + "a intentarlo!";
                okString = "Bueno";
            }
            else
            {
                alertString = "Wrong answer.\n" + "Please try again!";
                okString = "Ok";
            }
        }
    }

    /// <summary>
    /// Picks a question number and sets the question text and buy-button texture for the language.
    /// It marks the question as chosen and empties the answer field.
    /// </summary>
    public virtual void QuestionMethod()
    {
        // The int overload excludes the upper bound, so randomQue is 1 to 17.
        randomQue = Random.Range(1, 18);
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            buyAPro.normal.background = buyAProFrench;
            if (randomQue == 1)
                Question = "Qu'est-ce que une seule fois dix?";
            else if (randomQue == 2)
                Question = "Quelle est deux fois dix?";
            else if (randomQue == 3)
                Question = "Quelle est trois fois dix?";
            else if (randomQue == 4)
                Question = "Quelle est quatre fois dix?";
            else if (randomQue == 5)
                Question = "Quelle est cinq fois dix?";
            else if (randomQue == 6)
                Question = "Quelle est six fois sur dix?";
            else if (randomQue == 7)
                Question = "Qu'est-ce que sept temps de dix?";
            else if (randomQue == 8)
                Question = "Quelle est huit fois sur dix?";
            else if (randomQue == 9)
                Question = "Quelle est neuf fois sur dix?";
            else if (randomQue == 10)
                Question = "Ce qui est une multiplication par dix?";
            else if (randomQue == 11)
                Question = "Qu'est-ce que deux multiplier par dix?";
            else if (randomQue == 12)
                Question = "Qu'est-ce que trois multiplier par dix?";
            else if (randomQue == 13)
                Question = "Qu'est-ce que quatre multiplier par dix?";
            else if (randomQue == 14)
                Question = "Qu'est-ce que cinq multiplier par dix?";
            else if (randomQue == 15)
                Question = "Qu'est-ce que six multiplier par dix?";
            else if (randomQue == 16)
                Question = "Qu'est-ce que sept multiplier par dix?";
            else if (randomQue == 17)
                Question = "Qu'est-ce que huit multiplier par dix?";
            else if (randomQue == 18)
                Question = "Quelle est neuf multiplier par dix?";
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            buyAPro.normal.background = buyAProSpanish;
            if (randomQue == 1)
                Question = "¿Qué es una vez cada diez?";
            else if (randomQue == 2)
                Question = "¿Cuál es el dos veces diez?";
            else if (randomQue == 3)
                Question = "¿Cuál es el tres veces diez?";
            else if (randomQue == 4)
                Question = "¿Cuál es cuatro veces diez?";
            else if (randomQue == 5)
                Question = "¿Cuál es cinco veces diez?";
            else if (randomQue == 6)
                Question = "¿Qué es seis veces diez?";
            else if (randomQue == 7)
                Question = "¿Cuál es el siete veces diez?";
            else if (randomQue == 8)
                Question = "¿Qué es ocho veces diez?";
            else if (randomQue == 9)
                Question = "¿Qué es nueve veces de diez?";
            else if (randomQue == 10)
                Question = "¿Cuál es una multiplicación por diez?";
            else if (randomQue == 11)
                Question = "¿Qué es multiplicar por dos las diez?";
            else if (randomQue == 12)
                Question = "¿Qué es de tres multiplicar por diez?";
            else if (randomQue == 13)
                Question = "¿Qué es multiplicar por cuatro las diez?";
            else if (randomQue == 14)
                Question = "¿Qué es multiplicar por cinco diez?";
            else if (randomQue == 15)
                Question = "¿Qué es de seis multiplicar por diez?";
            else if (randomQue == 16)
                Question = "¿Qué es siete multiplicar por diez?";
            else if (randomQue == 17)
                Question = "¿Qué es ocho multiplicar por diez?";
            else if (randomQue == 18)
                Question = "¿Qué es nueve multiplicar por diez?";
        }
        else
        {
            buyAPro.normal.background = buyAProEnglish;
            if (randomQue == 1)
                Question = "What is one time ten?";
            else if (randomQue == 2)
                Question = "What is two time ten?";
            else if (randomQue == 3)
                Question = "What is three time ten?";
            else if (randomQue == 4)
                Question = "What is four time ten?";
            else if (randomQue == 5)
                Question = "What is five time ten?";
            else if (randomQue == 6)
                Question = "What is six time ten?";
            else if (randomQue == 7)
                Question = "What is seven time ten?";
            else if (randomQue == 8)
                Question = "What is eight time ten?";
            else if (randomQue == 9)
                Question = "What is nine time ten?";
            else if (randomQue == 10)
                Question = "What is one multiply by ten?";
            else if (randomQue == 11)
                Question = "What is two multiply by ten?";
            else if (randomQue == 12)
                Question = "What is three multiply by ten?";
            else if (randomQue == 13)
                Question = "What is four multiply by ten?";
            else if (randomQue == 14)
                Question = "What is five multiply by ten?";
            else if (randomQue == 15)
                Question = "What is six multiply by ten?";
            else if (randomQue == 16)
                Question = "What is seven multiply by ten?";
            else if (randomQue == 17)
                Question = "What is eight multiply by ten?";
            else if (randomQue == 18)
                Question = "What is nine multiply by ten?";
        }
        isQuestionrnd = true;
        answer = string.Empty;
    }

    /// <summary>
    /// Deals a round. The current letter's row comes first, then five more rows drawn at random
    /// without repeats, each paired with its label row. Every draw removes that row from both
    /// lists, so no row is dealt twice, and the tables must hold at least six rows.
    /// </summary>
    public virtual void SelectionRandom()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            BeginnerScri.SelectionMethod = BeginnerScri.frenchselectionb;
            BeginnerScri.SelectionMethod1 = BeginnerScri.frenchcselectionb;
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            BeginnerScri.SelectionMethod = BeginnerScri.spanishselectionb;
            BeginnerScri.SelectionMethod1 = BeginnerScri.spanishcselectionb;
        }
        else
        {
            BeginnerScri.SelectionMethod = BeginnerScri.englishselectionb;
            // English uses one table for both selections. Each is copied into its own list, so
            // the two RemoveAt calls keep the lists row-aligned.
            BeginnerScri.SelectionMethod1 = BeginnerScri.englishselectionb;
        }
        this.firstString = (string[])this.BeginnerScri.SelectionMethod[first];
        this.firstStringIn = (string[])this.BeginnerScri.SelectionMethod1[first];
        // The current letter's row is removed before the random draws, so none of the five other
        // pictures can come from the right letter.
        this.BeginnerScri.SelectionMethod.RemoveAt(first);
        this.BeginnerScri.SelectionMethod1.RemoveAt(first);
        // Draws from the shrunken list: with 26 rows, this draw picks from 0..24 after the first
        // removal. The same index reads the label list, since every removal is mirrored there.
        this.second = Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.secondString = (string[])this.BeginnerScri.SelectionMethod[second];
        this.secondStringIn = (string[])this.BeginnerScri.SelectionMethod1[second];
        this.BeginnerScri.SelectionMethod.RemoveAt(second);
        this.BeginnerScri.SelectionMethod1.RemoveAt(second);
        this.third = Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.thirdString = (string[])this.BeginnerScri.SelectionMethod[third];
        this.thirdStringIn = (string[])this.BeginnerScri.SelectionMethod1[third];
        this.BeginnerScri.SelectionMethod.RemoveAt(third);
        this.BeginnerScri.SelectionMethod1.RemoveAt(third);
        this.fourth = Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.fourthString = (string[])this.BeginnerScri.SelectionMethod[fourth];
        this.fourthStringIn = (string[])this.BeginnerScri.SelectionMethod1[fourth];
        this.BeginnerScri.SelectionMethod.RemoveAt(fourth);
        this.BeginnerScri.SelectionMethod1.RemoveAt(fourth);
        this.fifth = Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.fifthString = (string[])this.BeginnerScri.SelectionMethod[fifth];
        this.fifthStringIn = (string[])this.BeginnerScri.SelectionMethod1[fifth];
        this.BeginnerScri.SelectionMethod.RemoveAt(fifth);
        this.BeginnerScri.SelectionMethod1.RemoveAt(fifth);
        this.sixth = Random.Range(0, this.BeginnerScri.SelectionMethod.length);
        this.sixthString = (string[])this.BeginnerScri.SelectionMethod[sixth];
        this.sixthStringIn = (string[])this.BeginnerScri.SelectionMethod1[sixth];
        this.BeginnerScri.SelectionMethod.RemoveAt(sixth);
        this.BeginnerScri.SelectionMethod1.RemoveAt(sixth);
    }

    /// <summary>
    /// Draws text with an outline. The text is drawn four times in outColor, shifted left, right,
    /// up and down, then once in the style's own colour. Tracing the offsets, the copies sit at
    /// x−1.5, x+1.5, (x+0.5, y−1) and (x+0.5, y+2), and the final text at (x+0.5, y+0.5).
    /// </summary>
    public virtual void DrawOutline(Rect position, string text, GUIStyle style, Color outColor)
    {
        GUIStyle originalStyle = style;
        Color originalColor = style.normal.textColor;
        style.normal.textColor = outColor;
        position.x = position.x - 1.5f;
        GUI.Label(position, text, style);
        position.x = position.x + 3;
        GUI.Label(position, text, style);
        position.x = position.x - 1;
        position.y = position.y - 1;
        GUI.Label(position, text, style);
        position.y = position.y + 3;
        GUI.Label(position, text, style);
        position.y = position.y - 1.5f;
        // The style is a shared reference, so its text colour is restored. Otherwise the caller's
        // style would stay in outColor.
        style.normal.textColor = originalColor;
        GUI.Label(position, text, style);
        style = originalStyle;
    }

    /// <summary>
    /// The first call picks a random right-answer clip. Later calls step through the list and wrap:
    /// with 5 clips, 3 goes to 4 and 4 goes to 0. randomSnd is shared with wrongRandom, so only the
    /// first feedback of either kind is random.
    /// </summary>
    public virtual void rightRandom()
    {
        if (!randomSnd)
        {
            randomSnd = true;
            RndValue = Random.Range(0, BeginnerScri.rightAnswer.Length);
        }
        else
        {
            if (RndValue < (BeginnerScri.rightAnswer.Length - 1))
                RndValue++;
            else
                RndValue = 0;
        }
    }

    /// <summary>
    /// Same stepping as rightRandom, over the wrong-answer list and with the same shared RndValue
    /// and randomSnd.
    /// </summary>
    public virtual void wrongRandom()
    {
        if (!randomSnd)
        {
            randomSnd = true;
            RndValue = Random.Range(0, BeginnerScri.wrongAnswer.Length);
        }
        else
        {
            if (RndValue < (BeginnerScri.wrongAnswer.Length - 1))
                RndValue++;
            else
                RndValue = 0;
        }
    }

    /// <summary>
    /// Judges a tap. A match plays praise, locks the letter bar, waits for the clip to end and
    /// starts the forward banner. A mismatch plays a wrong clip and shows the wrong overlay.
    /// </summary>
    public virtual IEnumerator SetRandomIs()
    {
        // The tapped picture's first letter is case-folded to match AlphaString, which uses the
        // same LettergeValue rule (111 means upper, otherwise lower).
        if (PlayerPrefs.GetInt("LettergeValue") == 111)
            tappedLetter = tappedLetter.ToUpper();
        else
            tappedLetter = tappedLetter.ToLower();
        if (tappedLetter.Equals(AlphaString))
        {
            // Shows the right overlay over the tapped cell on the next GUI pass.
            isRightAns = true;
            rightRandom();
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
                this.answerAudio = this.BeginnerScri.Folder[3] + this.BeginnerScri.rightAnswerFr[this.RndValue];
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                this.answerAudio = this.BeginnerScri.Folder[2] + this.BeginnerScri.rightAnswerEs[this.RndValue];
            else
                this.answerAudio = this.BeginnerScri.Folder[1] + this.BeginnerScri.rightAnswer[this.RndValue];
            // Locks the letter bar until waitSomeTime runs at the end of the word frames.
            this.donttouch = true;
            this.clipAns = Resources.Load(answerAudio) as AudioClip;
            if (this.clipAns)
            {
                audio.clip = this.clipAns;
                audio.Play();
            }
            // The banner starts only after the praise clip's full length. Setting isabRandom here
            // also blocks further picture taps.
            yield return new WaitForSeconds(clipAns.length);
            isabRandom = true;
            realAnimation();
        }
        else
        {
            wrongRandom();
            if (PlayerPrefs.GetInt("LanguageValue") == 3)
                this.answerAudio = this.BeginnerScri.Folder[3] + this.BeginnerScri.wrongAnswerFr[this.RndValue];
            else if (PlayerPrefs.GetInt("LanguageValue") == 2)
                this.answerAudio = this.BeginnerScri.Folder[2] + this.BeginnerScri.wrongAnswerEs[this.RndValue];
            else
                this.answerAudio = this.BeginnerScri.Folder[1] + this.BeginnerScri.wrongAnswer[this.RndValue];
            this.clipAns = Resources.Load(this.answerAudio) as AudioClip;
            if (this.clipAns)
            {
                audio.clip = this.clipAns;
                audio.Play();
            }
            // Blocks picture taps and shows the overlay until waitaSecond clears it.
            isWrongAns = true;
        }
    }

    /// <summary>
    /// Handles a tap on the picture from the first row, which is the right letter's row. It takes
    /// the leading character of the matching label and starts SetRandomIs.
    /// </summary>
    public virtual void FirstButtonClick()
    {
        // feedbackTimerStarted is reset so the tapped-feedback coroutine can be launched once for
        // this tap.
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            // The label comes from the parallel row at the same index as the picture.
            tappedLetter = firstStringIn[FirstRandm].Substring(0, 1);
            // Spanish positions 3 and 13 compare two characters, so a two-character letter is
            // matched in full.
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    tappedLetter = firstStringIn[FirstRandm].Substring(0, 2);
            StartCoroutine(SetRandomIs());
        }
    }
    /// <summary>
    /// Same as FirstButtonClick, for the second row's picture and label.
    /// </summary>
    public virtual void SecondButtonClick()
    {
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            tappedLetter = secondStringIn[SecondRandm].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    tappedLetter = secondStringIn[SecondRandm].Substring(0, 2);
            StartCoroutine(SetRandomIs());
        }
    }

    /// <summary>
    /// Same as FirstButtonClick, for the third row.
    /// </summary>
    public virtual void ThirdButtonClick()
    {
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            tappedLetter = thirdStringIn[ThirdRandm].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    tappedLetter = thirdStringIn[ThirdRandm].Substring(0, 2);
            StartCoroutine(SetRandomIs());
        }
    }

    /// <summary>
    /// Same as FirstButtonClick, for the fourth row.
    /// </summary>
    public virtual void FourthButtonClick()
    {
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            tappedLetter = fourthStringIn[FourthRandm].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    tappedLetter = fourthStringIn[FourthRandm].Substring(0, 2);
            StartCoroutine(SetRandomIs());
        }
    }

    /// <summary>
    /// Same as FirstButtonClick, for the fifth row.
    /// </summary>
    public virtual void FifthButtonClick()
    {
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            tappedLetter = fifthStringIn[FifthRandm].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    tappedLetter = fifthStringIn[FifthRandm].Substring(0, 2);
            StartCoroutine(SetRandomIs());
        }
    }

    /// <summary>
    /// Same as FirstButtonClick, for the sixth row.
    /// </summary>
    public virtual void SixthButtonClick()
    {
        feedbackTimerStarted = false;
        if (!isWrongAns && !isabRandom)
        {
            string Substr = null;
            Substr = sixthStringIn[SixthRandm].Substring(0, 1);
            if (PlayerPrefs.GetInt("LanguageValue") == 2)
                if (first == 3 || first == 13)
                    Substr = sixthStringIn[SixthRandm].Substring(0, 2);
            tappedLetter = Substr;
            StartCoroutine(SetRandomIs());
        }
    }

    /// <summary>
    /// Lays out rows one to six left to right, top row first, in a 3×2 grid. At 2048×1536 the
    /// columns start at 640, 1107 and 1575 px, the rows at 128 and 698 px, and each cell is 450×525
    /// px. GUI.Button runs before the flag checks, so pictures are drawn even while taps are
    /// blocked.
    /// </summary>
    public virtual void randomTexture0()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            // Storing the tapped cell lets the right or wrong overlay appear over it.
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            FirstButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            ThirdButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            FifthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            SixthButtonClick();
        }
    }

    /// <summary>
    /// Same grid, with the pictures arranged as 6 3 2 on top and 5 4 1 below.
    /// </summary>
    public virtual void randomTexture1()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            SixthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            ThirdButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            FifthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            FirstButtonClick();
        }
    }

    /// <summary>
    /// Same grid, with the pictures arranged as 3 4 5 on top and 1 2 6 below.
    /// </summary>
    public virtual void randomTexture2()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            ThirdButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            FifthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            FirstButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            SixthButtonClick();
        }
    }

    /// <summary>
    /// Same grid, with the pictures arranged as 6 4 2 on top and 3 1 5 below.
    /// </summary>
    public virtual void randomTexture3()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            SixthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            ThirdButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            FirstButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            FifthButtonClick();
        }
    }

    /// <summary>
    /// Same grid, with the pictures arranged as 4 2 1 on top and 5 3 6 below.
    /// </summary>
    public virtual void randomTexture4()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            FirstButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            FifthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            ThirdButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            SixthButtonClick();
        }
    }

    /// <summary>
    /// Same grid, with the pictures arranged as 5 1 6 on top and 2 4 3 below.
    /// </summary>
    public virtual void randomTexture5()
    {
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height), fifthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 12, 450 * width, 525 * height);
            FifthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height), firstTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 12, 450 * width, 525 * height);
            FirstButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height), sixthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 12, 450 * width, 525 * height);
            SixthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height), secondTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 3.2f, Screen.height / 2.2f, 450 * width, 525 * height);
            SecondButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height), fourthTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.85f, Screen.height / 2.2f, 450 * width, 525 * height);
            FourthButtonClick();
        }
        if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height), thirdTexture, "") && !isWrongAns && !isRightAns)
        {
            this.wrongImageRect = new Rect(Screen.width / 1.3f, Screen.height / 2.2f, 450 * width, 525 * height);
            ThirdButtonClick();
        }
    }

    /// <summary>
    /// Draws the word and its leading letter near the top with white outlines. The font shrinks and
    /// the position shifts as the word gets longer.
    /// </summary>
    public virtual void alphabetSet()
    {
        FirstAlphaRect = new Rect(Screen.width / 3.2f, Screen.height / 7.4f, 0, 0);
        // The checks run in rising order, so the last one that passes wins. An 11-character word
        // passes >8 and >10, giving width/13 at (width/3.3, height/6.7).
        if (guialphabetlast.Length > 8)
        {
            TextStyle.fontSize = Screen.width / 12;
            FirstAlphaRect = new Rect(Screen.width / 3.2f, Screen.height / 7, 0, 0);
        }
        if (guialphabetlast.Length > 10)
        {
            TextStyle.fontSize = Screen.width / 13;
            FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.7f, 0, 0);
        }
        if (guialphabetlast.Length > 11)
        {
            TextStyle.fontSize = Screen.width / 15;
            FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.7f, 0, 0);
        }
        if (guialphabetlast.Length > 12)
        {
            TextStyle.fontSize = Screen.width / 17;
            FirstAlphaRect = new Rect(Screen.width / 3.3f, Screen.height / 6.6f, 0, 0);
        }
        // Letter index 8 moves the text further left, to a quarter of the width.
        if (currentAlphabet == 8)
            FirstAlphaRect.x = Screen.width / 4;
        DrawOutline(FirstAlphaRect, guialphabetlast, TextStyle, Color.white);
        // The pink colour is set only after the word is drawn, so the word keeps the colour
        // TextStyle already had.
        TextStyle.normal.textColor = new Color(240.0f / 255.0f, 49.0f / 255.0f, 211.0f / 255.0f, 1);
        DrawOutline(FirstAlphaRect, guialphabetstart, TextStyle, Color.white);
    }

    /// <summary>
    /// Sets AlphaString from the letter at index first. Spanish reads alphabetSpanish, and French
    /// and English read alphabetAtoZ, in upper case only when LettergeValue is 111.
    /// </summary>
    public virtual void checkAlpbhabet()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
            if (PlayerPrefs.GetInt("LettergeValue") == 111)
                AlphaString = BeginnerScri.alphabetSpanish[first].ToUpper();
            else
                AlphaString = BeginnerScri.alphabetSpanish[first].ToLower();
        else if (PlayerPrefs.GetInt("LettergeValue") == 111)
            AlphaString = BeginnerScri.alphabetAtoZ[first].ToUpper();
        else
            AlphaString = BeginnerScri.alphabetAtoZ[first].ToLower();
    }

    /// <summary>
    /// Draws the capital letter bar along the bottom. Playable letters set first and deal a new
    /// round, while every other letter sets paidString to open the question panel.
    /// </summary>
    public virtual void AllAlphabets()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            // Spanish has more letters in the bar, so spacing and button size are reduced.
            // letterSpacing is the step between buttons; at 2048 px wide it is 2048/29.4 ≈ 70 px.
            BeginnerScri.letterSpacing = Screen.width / 29.4f;
            BeginnerScri.letterWidth = 110 * width;
            BeginnerScri.letterHeight = 120 * height;
        }
        else
        {
            // Other languages use a wider step: 2048/27.05 ≈ 76 px between buttons at 2048 px.
            BeginnerScri.letterSpacing = Screen.width / 27.05f;
            BeginnerScri.letterWidth = 120 * width;
            BeginnerScri.letterHeight = 125 * height;
        }
        // The bar's top edge sits at height/1.1, for example 1396 px on a 1536-high screen.
        BeginnerScri.letterBarTop = Screen.height / 1.1f;
        // A playable tap is ignored while audio plays or the bar is locked. Otherwise it sets the
        // letter, forces a new deal and clears the wrong overlay. The intro replays only when no
        // word display is running.
        if (GUI.Button(new Rect(0, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetA) && !audio.isPlaying && !this.donttouch)
        {
            first = 0;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        if (GUI.Button(new Rect(BeginnerScri.letterSpacing, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetB) && !audio.isPlaying && !this.donttouch)
        {
            first = 1;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        // The C button sits at a slightly different spot per language: 2 steps for English, 2.05
        // for French and 1.8 for Spanish.
        if (PlayerPrefs.GetInt("LanguageValue") == 1)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetC) && !audio.isPlaying && !this.donttouch)
            {
                first = 2;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2.05f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetC) && !audio.isPlaying && !this.donttouch)
            {
                first = 2;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
        }
        else if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 1.8f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetC) && !audio.isPlaying && !this.donttouch)
        {
            first = 2;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        // In Spanish, the CHC and CHH buttons both select index 3 and D selects 4, which matches
        // the alphabetSpanish order used elsewhere.
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2.55f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetCHC) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 3.4f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth - 2, BeginnerScri.letterHeight), "", AlbhabetCHH) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 4.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetD) && !audio.isPlaying && !donttouch)
            {
                first = 4;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            // Locked letters only set paidString. They ignore audio and donttouch, so they respond
            // at any time.
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 5, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetE))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 6, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetF))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 7, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetG))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 8, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetH))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 9, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetI))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 10, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetJ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 11, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetK))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 12, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetL))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 13.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth - 5, BeginnerScri.letterHeight), "", AlbhabetLL1))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 14.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetM))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 15, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 16, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetNN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 17, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetO))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 18, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetP))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 19, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetQ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 20, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetR))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 21, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetS))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 22, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetT))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 23, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetU))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 24, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetV))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 25, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetW))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 26, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetX))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 27, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetY))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 28, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetZ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
        }
        else
        {
            // In English and French, D is the last playable letter, at index 3.
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 3, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetD) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 4, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetE))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 5, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetF))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 6, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetG))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 7, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetH))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 8, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetI))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 9, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetJ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 10, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetK))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 11, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetL))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 12, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetM))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 13, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 14, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetO))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 15, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetP))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 16, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetQ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 17, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetR))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 18, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetS))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 19, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetT))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 20, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetU))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 21, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetV))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 22, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetW))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 23, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetX))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 24, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetY))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 25, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", AlbhabetZ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
        }
    }

    /// <summary>
    /// The same bar as AllAlphabets, drawn with the small-letter styles. The only layout difference
    /// is that Spanish CHC sits at 2.65 steps instead of 2.55.
    /// </summary>
    public virtual void AllAlphabetsSmall()
    {
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            BeginnerScri.letterSpacing = Screen.width / 29.4f;
            BeginnerScri.letterWidth = 110 * width;
            BeginnerScri.letterHeight = 120 * height;
        }
        else
        {
            BeginnerScri.letterSpacing = Screen.width / 27.05f;
            BeginnerScri.letterWidth = 120 * width;
            BeginnerScri.letterHeight = 125 * height;
        }
        BeginnerScri.letterBarTop = Screen.height / 1.1f;
        if (GUI.Button(new Rect(0, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetA) && !audio.isPlaying && !this.donttouch)
        {
            first = 0;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        if (GUI.Button(new Rect(BeginnerScri.letterSpacing, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetB) && !audio.isPlaying && !this.donttouch)
        {
            first = 1;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        if (PlayerPrefs.GetInt("LanguageValue") == 1)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetC) && !audio.isPlaying && !this.donttouch)
            {
                first = 2;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
        }
        else if (PlayerPrefs.GetInt("LanguageValue") == 3)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2.05f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetC) && !audio.isPlaying && !this.donttouch)
            {
                first = 2;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
        }
        else if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 1.8f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetC) && !audio.isPlaying && !this.donttouch)
        {
            first = 2;
            roundDealt = false;
            isWrongAns = false;
            if (!isabRandom)
                this.StartCoroutine(StartingSound());
        }
        if (PlayerPrefs.GetInt("LanguageValue") == 2)
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 2.65f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetCHC) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 3.4f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth - 2, BeginnerScri.letterHeight), "", SAlbhabetCHH) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 4.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetD) && !audio.isPlaying && !donttouch)
            {
                first = 4;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 5, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetE))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 6, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetF))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 7, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetG))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 8, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetH))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 9, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetI))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 10, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetJ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 11, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetK))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 12, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetL))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 13.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth - 5, BeginnerScri.letterHeight), "", SAlbhabetLL1))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 14.1f, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetM))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 15, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 16, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetNN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 17, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetO))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 18, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetP))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 19, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetQ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 20, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetR))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 21, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetS))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 22, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetT))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 23, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetU))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 24, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetV))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 25, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetW))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 26, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetX))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 27, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetY))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 28, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetZ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
        }
        else
        {
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 3, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetD) && !audio.isPlaying && !donttouch)
            {
                first = 3;
                roundDealt = false;
                isWrongAns = false;
                if (!isabRandom)
                    this.StartCoroutine(StartingSound());
            }
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 4, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetE))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 5, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetF))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 6, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetG))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 7, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetH))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 8, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetI))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 9, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetJ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 10, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetK))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 11, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetL))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 12, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetM))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 13, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetN))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 14, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetO))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 15, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetP))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 16, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetQ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 17, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetR))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 18, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetS))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 19, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetT))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 20, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetU))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 21, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetV))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 22, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetW))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 23, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetX))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 24, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetY))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
            if (GUI.Button(new Rect(BeginnerScri.letterSpacing * 25, BeginnerScri.letterBarTop, BeginnerScri.letterWidth, BeginnerScri.letterHeight), "", SAlbhabetZ))
                this.paidString = "Please Buy full version of Tap n Learn ABC";
        }
    }
}
