/*
 * Wires up a 32-pad audio sequencer scene. When the scene starts, it finds each UI element and
 * audio component by name or by its position in the hierarchy, stores them in arrays indexed 1 to
 * 32, and disables the effect filters and overlay images. Update then runs the Home-key check,
 * elapsed-time tracking and back-press handling every frame. Pausing the app, or pressing Menu or
 * Home, pauses all 32 sources. Most arrays are one-based: slot 0 is never filled, so loops and
 * callers must use indexes 1 to 32.
 */
using UnityEngine;
using UnityEngine.UI;
using UI = UnityEngine.UI;
using GoogleMobileAds.Api;
using System.IO;
using UnityEngine.Purchasing;

public partial class SequencerEngineScript : MonoBehaviour {

	// IMAGE ELEMENTS

	UI.Image Recimage;
	UI.Image customlock;
	public Sprite Green;
	public Sprite Blue;
	public Sprite Black;
	public Sprite Red;
	public Sprite SeqReleased;
	public Sprite SeqPressed;
	public Sprite MainButton;
	public Sprite MainButtonPrsd;
	public Sprite Pad;
	public Sprite PadPrsd;

	// TEXT ELEMENTS

	UI.Text RecinfoText;
	UI.Text infoText;
	UI.Text MenuBuyTv;

	// BUTTONS

	UI.Button RecButton;
	UI.Button MenuButton;
	UI.Button SoundPackButton;
	UI.Button MenuBackButton;
	UI.Button MenuRecordsButton;
	UI.Button RecBackButton;
	UI.Button SoundPackBackButton;
	UI.Button CustomButton;
	UI.Button CustomBackButton;
	UI.Button SettingsButton;
	UI.Button SettingsBackButton;
	UI.Button MenuBuy;
	UI.Button MenuBuyBack;

	// ANIMATORS

	Animator MainAnimator;
	Animator RecordinfoAnimator;
	Animator RatePanelAnimator;

	// GameObject ELEMENTS

	GameObject RecordsMenu;
	GameObject QuitPanel;
	GameObject RatePanel;
	GameObject infoTextObject;
	GameObject MainCamera;
	GameObject AssigmentPanel;
	GameObject Recordinfo;
	GameObject Loadinginfo;
	GameObject LockPanel;

	// OTHER COMPONENTS

	UI.ScrollRect SoundFiltersAndFxV2;
	bool PURCHASE = false;
	int starthelper = 0;

	// PAD FILTERS & FX PART

	UI.Slider AudioVolumeSlider;
	UI.Slider PitchSlider;
	UI.Slider StereoPanSlider;
	UI.Slider LPCutOffSlider;
	UI.Slider LPResonanceSlider;
	UI.Slider HPCutOffSlider;
	UI.Slider HPResonanceSlider;
	UI.Slider EchoDelaySlider;
	UI.Slider EchoDecayRatioSlider;
	UI.Slider EchoWetMixSlider;
	UI.Slider EchoDryMixSlider;
	UI.Slider DistortionSlider;
	UI.Slider ChorusDryMixSlider;
	UI.Slider ChorusWetMix1Slider;
	UI.Slider ChorusWetMix2Slider;
	UI.Slider ChorusWetMix3Slider;
	UI.Slider ChorusDelaySlider;
	UI.Slider ChorusRateSlider;
	UI.Slider ChorusDepthSlider;
	UI.Slider ReverbSlider;

	UI.Text AudioVolumeTv;
	UI.Text PitchTv;
	UI.Text StereoPanTv;
	UI.Text LPCutOffTv;
	UI.Text LPResonanceTv;
	UI.Text LPButtonOnTv;
	UI.Text HPCutOffTv;
	UI.Text HPResonanceTv;
	UI.Text HPButtonOnTv;
	UI.Text EchoDelayTv;
	UI.Text EchoDecayRatioTv;
	UI.Text EchoWetMixTv;
	UI.Text EchoDryMixTv;
	UI.Text EchoButtonOnTv;
	UI.Text DistortionTv;
	UI.Text DistortionButtonOnTv;
	UI.Text ChorusDryMixTv;
	UI.Text ChorusWetMix1Tv;
	UI.Text ChorusWetMix2Tv;
	UI.Text ChorusWetMix3Tv;
	UI.Text ChorusDelayTv;
	UI.Text ChorusRateTv;
	UI.Text ChorusDepthTv;
	UI.Text ChorusButtonOnTv;
	UI.Text ReverbTv;
	UI.Text ReverbButtonOnTv;

	UI.Button LPButtonON;
	UI.Button HPButtonON;

	Color OnColor;
	Color OffColor;
	/// <summary>
	/// Per-pad overlay images and flags, indexed 1 to 32 like the pads themselves.
	/// </summary>
	UI.Image[] Pauseicons = new UI.Image[33];
	bool[] Pause = new bool[33];
	UI.Image[] Seqicon = new UI.Image[33];

	UI.Image MixerButtonGlowLP;
	UI.Image MixerButtonGlowHP;
	UI.Image MixerButtonGlowEcho;
	UI.Image MixerButtonGlowDistortion;
	UI.Image MixerButtonGlowChorus;
	UI.Image MixerButtonGlowReverb;

	// GLOW ELEMENTS

	UI.Image MenuButtonGlow;
	UI.Image RecButtonGlow;
	UI.Image PauseButtonGlow;

	/// <summary>
	/// One filter of each kind per pad, taken from that pad's AudioSource in Start and disabled
	/// there.
	/// </summary>
	AudioLowPassFilter[] LowPass = new AudioLowPassFilter[33];
	AudioHighPassFilter[] HighPass = new AudioHighPassFilter[33];
	AudioEchoFilter[] Echo = new AudioEchoFilter[33];
	AudioDistortionFilter[] Distortion = new AudioDistortionFilter[33];
	AudioChorusFilter[] Chorus = new AudioChorusFilter[33];
	AudioReverbFilter[] ReverbZone = new AudioReverbFilter[33];

	UI.Button MixerButton;
	UI.Image MixerButtonGlow;

	bool MixerButtonBoolValue;

	// BOOLEAN IYFs

	int SettingMenuAcKapa = 1;
	int PurchaseMenuAcKapa = 1;
	int RecMenuAcKapa = 1;
	int SoundPackAcKapa = 1;
	int CustomMenuAcKapa = 1;
	int AssignMenuAcKapa = 1;
	int ExitHelper = 1;
	int MainMenuAcKapa = 1;

	// RECORDING

	AudioClip MyAudioClip;
	bool isRecording = false;
	float ElapsedTime;
	float StartTime;
	bool CalculateTimeinterval = false;
	string MyPath;
	string MyPath2;
	string myPath = string.Empty;

	// in game sounds

	UI.Button SoundPack1;
	UI.Button SoundPack2;
	UI.Button SoundPack3;
	UI.Button SoundPack5;

	//RECORDING ALT

	AudioClip SoundSample1;
	AudioClip SoundSample2;
	AudioClip SoundSample3;
	AudioClip SoundSample4;
	AudioClip SoundSample5;
	AudioClip SoundSample6;
	AudioClip SoundSample7;
	AudioClip SoundSample8;
	AudioClip SoundSample9;
	AudioClip SoundSample10;
	AudioClip SoundSample11;
	AudioClip SoundSample12;
	AudioClip SoundSample13;
	AudioClip SoundSample14;
	AudioClip SoundSample15;
	AudioClip SoundSample16;
	AudioClip SoundSample17;
	AudioClip SoundSample18;
	AudioClip SoundSample19;
	AudioClip SoundSample20;
	AudioClip SoundSample21;
	AudioClip SoundSample22;
	AudioClip SoundSample23;
	AudioClip SoundSample24;
	AudioClip SoundSample25;
	AudioClip SoundSample26;
	AudioClip SoundSample27;
	AudioClip SoundSample28;
	AudioClip SoundSample29;
	AudioClip SoundSample30;
	AudioClip SoundSample31;
	AudioClip SoundSample32;

	int HowManyFiles = 0;
	WWW[] audioLoader = new WWW[33];

	// CUSTOM SOUND SELECTING SECTION

	DirectoryInfo MusicFolder = null;
	public Sprite DeepBlue;
	public Sprite Lock;
	int ChoosenSample = 0;
	int PreviousLamp = 0;
	GameObject CustomPlayerPanel;
	UI.Button CustomPlayButton;
	UI.Button CustomStopButton;
	UI.Button CustomResetButton;
	AudioClip WhichClip;
	WWW AudioLoaderHelper;
	AudioSource CustomPlayer;
	AudioSource RecPlayer;

	UI.Button[] PAD = new UI.Button[33];

	//GOOGLE ADS

	private InterstitialAd interstitial;
	string adUnitId = "YOUR_ADMOB_AD_UNIT_ID";

	int RateOfferisDone = 0;

	float SequencerFloat1 = 0;
	float SequencerFloat2 = 0;
	float SequencerFloat3 = 0;

	// SEQUENCER PART

	bool SEQUENCER1isOn = false;
	bool SEQUENCER2isOn = false;
	bool SEQUENCER3isOn = false;
	bool SEQUENCER4isOn = false;
	bool SEQUENCER5isOn = false;
	bool SEQUENCER6isOn = false;
	bool SEQUENCER7isOn = false;
	bool SEQUENCER8isOn = false;
	bool SEQUENCER9isOn = false;
	bool SEQUENCER10isOn = false;
	bool SEQUENCER11isOn = false;
	bool SEQUENCER12isOn = false;
	bool SEQUENCER13isOn = false;
	bool SEQUENCER14isOn = false;
	bool SEQUENCER15isOn = false;
	bool SEQUENCER16isOn = false;
	bool SEQUENCER17isOn = false;
	bool SEQUENCER18isOn = false;
	bool SEQUENCER19isOn = false;
	bool SEQUENCER20isOn = false;
	bool SEQUENCER21isOn = false;
	bool SEQUENCER22isOn = false;
	bool SEQUENCER23isOn = false;
	bool SEQUENCER24isOn = false;
	bool SEQUENCER25isOn = false;
	bool SEQUENCER26isOn = false;
	bool SEQUENCER27isOn = false;
	bool SEQUENCER28isOn = false;
	bool SEQUENCER29isOn = false;
	bool SEQUENCER30isOn = false;
	bool SEQUENCER31isOn = false;
	bool SEQUENCER32isOn = false;
	/// <summary>
	/// Sized larger than the 32 pads, so both indexes can run one-based up to 32 without going out
	/// of range.
	/// </summary>
	bool[,] SeqStep = new bool[35,35];
	bool[] SEQUENCERAktifmi = new bool[33];
	float[] BPMSeq = new float[33];
	/// <summary>
	/// Start sets entries 1 to 30 to 0.2, so entries 31 and 32 keep the default of 0 unless other
	/// code sets them.
	/// </summary>
	float[] SeqBeatTime = new float[33];
	/// <summary>
	/// Public, so Unity serializes it and a value set in the Inspector replaces this 140.
	/// </summary>
	public float DefaultBPMvalue = 140f;

	/// <summary>
	/// Start fills slots 1 to 30 only, so slots 0 and 31 stay null.
	/// </summary>
	UI.Button[] SequencerButton = new UI.Button[32];
	UI.Button[] AssignmentPad = new UI.Button[33];
	UI.Image[] AssignButtonimages = new UI.Image[33];

	UI.Image[] SequencerLED = new UI.Image[32];

	UI.Image[] SoundObjectImage = new UI.Image[97];
	UI.Image[] SoundObjectBimage = new UI.Image[49];

	GameObject[] SoundObject = new GameObject[97];
	UI.Button[] SoundObjectA = new UI.Button[97];
	UI.Button[] SoundObjectB = new UI.Button[97];
	int[] Seqiconint = new int[33];
	int Pauseint = 1;

	AudioSource[] AudioSource = new AudioSource[33];
	UI.Text BpmSequencerTv;

	// SEQUENCER REQUIREMENTS

	int RecordLength = 60;

	/// <summary>
	/// Unity runs Awake before Start, so anything these two calls set up is already in place when
	/// Start reads PURCHASE.
	/// </summary>
	private void Awake() {
		CreateDirectory ();
		
		CheckPurchase ();
	}

	/// <summary>
	/// Caches scene references in a fixed order. It throws a NullReferenceException if any
	/// looked-up name is missing or a parent has too few children, because no lookup is checked for
	/// null.
	/// </summary>
	void Start () {
		MainCamera = GameObject.Find ("MainCamera");
		CustomPlayerPanel = GameObject.Find ("CustomPlayerPanel");
		AssigmentPanel = GameObject.Find ("AssigmentPanel");

		int i = 1;
		// ASSIGMENT PANEL

		while (i <= 32) {
			// A fresh copy is needed for each pass. The lambda below captures a variable, and i is
			// declared outside the loop, so without the copy every listener would see the final
			// value 33.
			var CapturedPad = i;
					
			// Picks the button by position: pad 1 gets the panel's first button in hierarchy
			// order, pad 32 the 32nd. Reordering the panel's children changes which pad each
			// button assigns.
			AssignmentPad[CapturedPad] = AssigmentPanel.GetComponentsInChildren<UI.Button> () [CapturedPad - 1];

			// Index 1 is used because GetComponentsInChildren includes the button's own Image at
			// index 0, so index 1 is its first child image.
			AssignButtonimages[CapturedPad] = AssignmentPad[CapturedPad].GetComponentsInChildren<UI.Image> () [1];
			AssignButtonimages[CapturedPad].enabled = false;
			AssignmentPad [CapturedPad].onClick.AddListener (() => AssignFunction (CapturedPad, AssignButtonimages[CapturedPad]));
			i++;
		}
		// FOR PADs

		int j = 1;

		while (j <= 32) {
			PAD [j] = GameObject.Find ("Button" + j).GetComponent<UI.Button> ();

			// Each pad button must have at least three Image components in its hierarchy: index 0
			// is its own, 1 is the pause icon and 2 is the sequence icon.
			Pauseicons [j] = PAD[j].GetComponentsInChildren<UI.Image>()[1];
			Pauseicons [j].enabled = false;

			//Pad Icon
			Seqicon[j] = PAD[j].GetComponentsInChildren<UI.Image>()[2];
			Seqicon[j].enabled = false;

			j++;
		}

		int k = 1;

		// AUDIOSOURCES & FILTERS
		while (k <= 32) {

			// Pad k uses the (k-1)th AudioSource under MainCamera in hierarchy order, so the
			// camera needs at least 32 of them.
			AudioSource [k] = MainCamera.GetComponentsInChildren<AudioSource> () [k - 1];

			// GetComponentInChildren also searches the source's own GameObject, so each filter can
			// sit on the source or below it. All six must exist, or the enable lines that follow
			// throw.
			Echo [k] = AudioSource [k].GetComponentInChildren<AudioEchoFilter> ();
			LowPass [k] = AudioSource [k].GetComponentInChildren<AudioLowPassFilter> ();
			HighPass [k] = AudioSource [k].GetComponentInChildren<AudioHighPassFilter> ();
			Distortion [k] = AudioSource [k].GetComponentInChildren<AudioDistortionFilter> ();
			Chorus [k] = AudioSource [k].GetComponentInChildren<AudioChorusFilter> ();
			ReverbZone [k] = AudioSource [k].GetComponentInChildren<AudioReverbFilter> ();

			Echo [k].enabled = false;
			LowPass [k].enabled = false;
			HighPass [k].enabled = false;
			Distortion [k].enabled = false;
			Chorus [k].enabled = false;
			ReverbZone [k].enabled = false;
			k++;
		}
		
		MenuButton = GameObject.Find ("MenuButton").GetComponent<UI.Button> ();
		MenuBackButton = GameObject.Find ("MenuBackButton").GetComponent<UI.Button> ();
		MenuButtonGlow = GameObject.Find ("MenuButtonGlow").GetComponent<UI.Image> ();
		MenuButtonGlow.enabled = false;
		MenuRecordsButton = GameObject.Find ("MenuRecords").GetComponent<UI.Button> ();
		RecBackButton = GameObject.Find ("RecBackButton").GetComponent<UI.Button> ();
		RecButtonGlow = GameObject.Find ("RecButtonGlow").GetComponent<UI.Image> ();
		RecButtonGlow.enabled = false;
		PauseButtonGlow = GameObject.Find ("PauseButtonGlow").GetComponent<UI.Image> ();
		PauseButtonGlow.enabled = false;

		// GameObject.Find only returns active objects, so each panel has to be found before it is
		// deactivated. Reversing this order would leave the field null.
		LockPanel = GameObject.Find ("LockPanel");
		LockPanel.SetActive (false);

		SoundPackButton = GameObject.Find ("MenuSoundPacks").GetComponent<UI.Button> ();
		SoundPackBackButton = GameObject.Find ("SoundPackBackButton").GetComponent<UI.Button> ();
		CustomButton = GameObject.Find ("SoundPack4").GetComponent<UI.Button> ();
		SettingsButton = GameObject.Find ("MenuSettings").GetComponent<UI.Button> ();
		MenuBuy = GameObject.Find ("MenuBuy").GetComponent<UI.Button>();
		CustomBackButton = GameObject.Find ("CustomBackButton").GetComponent<UI.Button> ();
		SettingsBackButton = GameObject.Find ("SettingsBackButton").GetComponent<UI.Button> ();
		MenuBuyBack = GameObject.Find ("PurchaseBackButton").GetComponent<UI.Button> ();
		SoundFiltersAndFxV2 = GameObject.Find ("SoundFiltersAndFxV2").GetComponent<UI.ScrollRect> ();
		MixerButton = GameObject.Find ("MixerButton").GetComponent<UI.Button> ();
		MixerButtonGlow = GameObject.Find ("MixerButtonGlow").GetComponent<UI.Image> ();
		RecButton = GameObject.Find ("RecButton").GetComponent<UI.Button> ();
		Recimage = GameObject.Find ("Recimage").GetComponent<UI.Image> ();
		// Listener added here in code rather than in the Inspector.
		RecButton.onClick.AddListener(()=>RecordButtonFunction());

		MixerButtonGlow.enabled = false;
		BpmSequencerTv = GameObject.Find ("BpmSequencerTv").GetComponent<UI.Text> ();
		RecinfoText = GameObject.Find ("RecinfoText").GetComponent<UI.Text> ();
		Recordinfo = GameObject.Find ("Recordinfo");
		Recordinfo.SetActive (false);
		Loadinginfo = GameObject.Find ("Loadinginfo");
		Loadinginfo.SetActive (false);


		// SEQUENSER PADS

		int b = 1;

		// Only 30 sequencer buttons are looked up, named Seq1Button1 to Seq1Button30.
		while (b <= 30) {
			SequencerButton [b] = GameObject.Find ("Seq1Button" + b).GetComponent<UI.Button> ();
			b++;
		}
		b = 1;
		while (b <= 30) {
			// The LED is the button's first child Image, because index 0 is the button's own
			// Image.
			SequencerLED [b] = SequencerButton [b].GetComponentsInChildren<UI.Image> () [1];
			b++;
		}

		int e = 1;

		while (e <= 30) {

			SeqBeatTime [e] = 0.2f;
			e++;
		}

		MainAnimator = GameObject.Find ("MenuElements").GetComponent<Animator> ();

		// Runs after SeqBeatTime has its 0.2 defaults.
		SBPMDegerleriniAyarla ();

		QuitPanel = GameObject.Find ("QuitPanel");
		QuitPanel.SetActive (false);
		RatePanel = GameObject.Find ("RatePanel");
		RatePanel.SetActive (false);
		RatePanelAnimator = RatePanel.GetComponent<Animator> ();

		infoTextObject = GameObject.Find ("infoText");

		infoTextObject.SetActive (false);

		infoText = infoTextObject.GetComponentInChildren<UI.Text> ();

		// New Filter System
		installSequencerSoundFilters ();

		RecordsMenu = GameObject.Find ("RecMenu");
		installSoundPackPanelElements ();
		installCustomSectionElements ();
		TimerHandlerForSplashHide ();

		// The ad call only runs when PURCHASE is false at this point in Start.
		if(PURCHASE == false)
		{
			ReklamlariYukleAdmob();
		}

		customlock = GameObject.Find ("customlock").GetComponent<UI.Image> ();
		MenuBuyTv = GameObject.Find ("MenuBuyTv").GetComponent<UI.Text> ();

		// For a purchased state, the custom-pack lock icon is hidden and the buy label is
		// recoloured to a near-white. These objects are looked up after the ad call, whichever
		// branch ran.
		if(PURCHASE == true){
			customlock.enabled = false;
			MenuBuyTv.color = new Color (0.965f, 0.965f, 0.933f);
		}
	}

	/// <summary>
	/// Runs every frame in this fixed order.
	/// </summary>
	void Update() {
		HomeButton ();
		CalculateElapsedTime ();
		BackPress ();
	}

	// FOR HOME BUTTON PRESS
	void HomeButton() {
		// GetKey is true on every frame the key is held, so StopAllPlayer repeats each frame until
		// the key is released.
		if (Input.GetKey(KeyCode.Menu) || Input.GetKey(KeyCode.Home)) {
			StopAllPlayer ();
		}
	}

	/// <summary>
	/// Pauses rather than stops, so each AudioSource keeps its playback position. Only slots 1 to
	/// 32 are touched, matching the one-based arrays.
	/// </summary>
	void StopAllPlayer() {
		int a = 1;
		while (a <= 32) {
			AudioSource [a].Pause ();
			a++;
		}
	}

	/// <summary>
	/// Unity calls this with true when the app goes to the background. Only that case pauses the
	/// sources; nothing is resumed on false.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) {
		if(pauseStatus == true) {
			StopAllPlayer ();
		}
	}

	/// <summary>
	/// Returns the lowest-numbered sequencer whose flag is on, checking 1 upward. For example, if
	/// flags 3 and 7 are both true, it returns 3. If none is on, it returns 1, so callers cannot
	/// tell "sequencer 1 is on" apart from "none is on".
	/// </summary>
	int WhichSequenceFunction() {
		if (SEQUENCER1isOn) { return 1; }
		if (SEQUENCER2isOn) { return 2; }
		if (SEQUENCER3isOn) { return 3; }
		if (SEQUENCER4isOn) { return 4; }
		if (SEQUENCER5isOn) { return 5; }
		if (SEQUENCER6isOn) { return 6; }
		if (SEQUENCER7isOn) { return 7; }
		if (SEQUENCER8isOn) { return 8; }
		if (SEQUENCER9isOn) { return 9; }
		if (SEQUENCER10isOn) { return 10; }
		if (SEQUENCER11isOn) { return 11; }
		if (SEQUENCER12isOn) { return 12; }
		if (SEQUENCER13isOn) { return 13; }
		if (SEQUENCER14isOn) { return 14; }
		if (SEQUENCER15isOn) { return 15; }
		if (SEQUENCER16isOn) { return 16; }
		if (SEQUENCER17isOn) { return 17; }
		if (SEQUENCER18isOn) { return 18; }
		if (SEQUENCER19isOn) { return 19; }
		if (SEQUENCER20isOn) { return 20; }
		if (SEQUENCER21isOn) { return 21; }
		if (SEQUENCER22isOn) { return 22; }
		if (SEQUENCER23isOn) { return 23; }
		if (SEQUENCER24isOn) { return 24; }
		if (SEQUENCER25isOn) { return 25; }
		if (SEQUENCER26isOn) { return 26; }
		if (SEQUENCER27isOn) { return 27; }
		if (SEQUENCER28isOn) { return 28; }
		if (SEQUENCER29isOn) { return 29; }
		if (SEQUENCER30isOn) { return 30; }
		if (SEQUENCER31isOn) { return 31; }
		if (SEQUENCER32isOn) { return 32; }
		return 1;
	}

}
