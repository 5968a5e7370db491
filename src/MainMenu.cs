/*
 * Drives a menu screen built from 3D objects: the same component sits on each clickable object,
 * and OnMouseUp picks an action from that object's tag. Popups are shown and hidden by enabling or
 * disabling the Renderer and Collider components under a root object, not by deactivating the
 * objects, so hidden panels stay in the scene and keep their scripts. Start hides the popups and
 * settings buttons, restores the sound icon from PlayerPrefs, reveals the champion marker when
 * earned and may open the rate prompt. Sounds go through the HomeSounds component on a scene
 * object found by name on each use, so that object must exist whenever such a handler runs.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	public Texture2D texture;

	public float originalWidth = 1080;
	public float originalHeight = 1920;
	/// <summary>
	/// sparkleT, sparkleB, sparkleL and sparkleR are switched together with the mode popup; this
	/// class only ever deactivates sparkleNext, in Start and in HideInst7.
	/// </summary>
	public GameObject sparkle, sparkleNext, sparkleT, sparkleB, sparkleL, sparkleR;

	public bool buttonClicked = false;
	/// <summary>
	/// Per-instance copy of the sound preference: GetSoundSetting fills it in Start and
	/// SetSoundSetting reads and flips it, so each component instance holds its own value.
	/// </summary>
	public bool soundOn = true;
	
	/// <summary>
	/// ShowInstN and HideInstN toggle renderers under instructionsPopN but colliders only under
	/// instButtonN, so within a step only the button takes clicks.
	/// </summary>
	public GameObject instructionsPop1, instButton1;
	public GameObject instructionsPop2, instButton2;
	public GameObject instructionsPop3, instButton3;
	public GameObject instructionsPop4, instButton4;
	public GameObject instructionsPop5, instButton5;
	public GameObject instructionsPop6, instButton6;
	public GameObject instructionsPop7, instButton7;
	public GameObject instructionsPop8, instButton8;
	
	/// <summary>
	/// The same split holds here: renderers are toggled under ratePop and modePop, colliders only
	/// under the listed buttons.
	/// </summary>
	public GameObject ratePop, rateButton, rateLaterButton;
	public GameObject modePop, arcadeButton, challengeButton;
	
	
	public GameObject popUps;
	public GameObject playPopUp, playButtonLev, ChampDiamond;
	
	public GameObject settingsButton;
	
	public GameObject hiddenButtons;
	public GameObject howToButton;
	public GameObject soundButton;
	public GameObject fbButton;
	
	/// <summary>
	/// Toggle state read by the SettingsButton branch; HideSettings also clears it, so after any
	/// hide the next tap on that button opens settings again.
	/// </summary>
	public bool settingsOpened = false;
	
	/// <summary>
	/// PlayerPrefs.GetString returns an empty string for a missing key, so a first run stores and
	/// uses On. A stored value other than On or Off leaves soundOn at its current value and the
	/// icon material unchanged.
	/// </summary>
	public void GetSoundSetting(){
		string sound = PlayerPrefs.GetString("SoundSetting");

		if(sound == string.Empty){
			sound = "On";
			PlayerPrefs.SetString("SoundSetting", "On");
		}
		
		if(sound == "On"){
			soundOn = true;
			soundButton.renderer.material = Resources.Load("OtherMats/IconSoundOn") as Material;
		}
		else if(sound == "Off"){
			soundOn = false;
			soundButton.renderer.material = Resources.Load("OtherMats/IconSoundOff") as Material;
		}
	}
	
	/// <summary>
	/// Flips the preference based on this instance's soundOn, saves it, swaps the icon material and
	/// tells HomeSounds to apply it. The pop sound plays only on the switch to On, and only after
	/// HomeSounds has been updated.
	/// </summary>
	public void SetSoundSetting(){
			if(soundOn == true){
				soundOn = false;
				PlayerPrefs.SetString("SoundSetting", "Off");
				soundButton.renderer.material = Resources.Load("OtherMats/IconSoundOff") as Material;
				GameObject.Find("HomeSounds").GetComponent<HomeSounds>().SetSoundSetting();
			}
			else if(soundOn == false){
				soundOn = true;
				PlayerPrefs.SetString("SoundSetting", "On");
				soundButton.renderer.material = Resources.Load("OtherMats/IconSoundOn") as Material;
				GameObject.Find("HomeSounds").GetComponent<HomeSounds>().SetSoundSetting();
				GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayPopUp();
			}
	}
	
	/// <summary>
	/// Only turns the marker's renderers on when BeatGame is Yes; it never disables them, so any
	/// other value leaves them as the scene set them.
	/// </summary>
	public void CheckChampion(){
		string champion = PlayerPrefs.GetString("BeatGame");
		
		if(champion == "Yes"){
			Renderer[] renderComponents = ChampDiamond.GetComponentsInChildren<Renderer>();
			for (int r=0; r<renderComponents.Length; r++){
				renderComponents[r].enabled = true;
			}
		}
	}
	
	/// <summary>
	/// Components on inactive children are skipped, since GetComponentsInChildren is called without
	/// includeInactive; this holds for every Show and Hide method in the class.
	/// </summary>
	public void HideAllInstructionPopups(){
		Renderer[] renderComponents;
		renderComponents = popUps.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = false;
		}
		Collider[] colliderComponents;
		colliderComponents = popUps.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = false;
		}
		
		
	}
	
	/// <summary>
	/// Enables everything under settingsButton, while HideSettings disables what is under
	/// hiddenButtons; the two only mirror each other when those objects lie beneath settingsButton.
	/// </summary>
	public void ShowSettings(){
		
		Renderer[] renderComponents = settingsButton.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = true;
		}
		Collider[] colliderComponents = settingsButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = true;
		}
		

	}
	
	/// <summary>
	/// Also resets settingsOpened, so a call from another branch, such as the mode buttons, leaves
	/// the settings toggle ready to open again.
	/// </summary>
	public void HideSettings(){
		
		Renderer[] renderComponents = hiddenButtons.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = false;
		}
		Collider[] colliderComponents = hiddenButtons.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = false;
			
		}
		
		Collider[] colliderComponents1 = hiddenButtons.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents1.Length; c++){
			colliderComponents1[c].enabled = false;
		}
		
		settingsOpened = false;

	}
	

	
	/// <summary>
	/// Shows the mode popup's renderers, enables clicks on the two mode buttons only, then turns on
	/// the four border sparkles; HideGameModePop undoes each of these steps.
	/// </summary>
	public void ShowGameModePop(){
		Renderer[] renderComponents = modePop.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = true;
		}
		
		Collider[] colliderComponents = arcadeButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = true;
		}
		
		Collider[] colliderComponents2 = challengeButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents2.Length; c++){
			colliderComponents2[c].enabled = true;
		}
		
		// sparks !!
		sparkleT.SetActive(true);
		sparkleB.SetActive(true);
		sparkleL.SetActive(true);
		sparkleR.SetActive(true);
		
	}
	
	public void HideGameModePop(){
		Renderer[] renderComponents = modePop.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = false;
		}
		
		Collider[] colliderComponents = arcadeButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = false;
		}
		
		Collider[] colliderComponents2 = challengeButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents2.Length; c++){
			colliderComponents2[c].enabled = false;
			
		}
		
		// sparks !!
		sparkleT.SetActive(false);
		sparkleB.SetActive(false);
		sparkleL.SetActive(false);
		sparkleR.SetActive(false);
		
	}
	
	/// <summary>
	/// Same pattern for playPopUp and playButtonLev; no handler in this class calls this method or
	/// HideGameStartPopup.
	/// </summary>
	public void ShowGameStartPopup(){
		Renderer[] renderComponents = playPopUp.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = true;
		}
		
		Collider[] colliderComponents = playButtonLev.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = true;
		}
		
	}
	
	public void HideGameStartPopup(){
		Renderer[] renderComponents = playPopUp.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = false;
		}
		
		Collider[] colliderComponents = playButtonLev.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = false;
		}
		
	}
	
	/// <summary>
	/// First of eight instruction steps: HowToButton calls ShowInst1, each NextButtonN hides step N
	/// and shows step N+1, and OkButton8 closes step 8.
	/// </summary>
	public void ShowInst1(){
		// instructions 1 popup
		Renderer[] renderComponentsI1 = instructionsPop1.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI1.Length; r++){
			renderComponentsI1[r].enabled = true;
		}
		
		Collider[] colliderComponentsI1 = instButton1.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI1.Length; c++){
			colliderComponentsI1[c].enabled = true;
		}
	}
	
	public void HideInst1(){
		Renderer[] renderComponentsI1 = instructionsPop1.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI1.Length; r++){
			renderComponentsI1[r].enabled = false;
		}
		
		Collider[] colliderComponentsI1 = instButton1.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI1.Length; c++){
			colliderComponentsI1[c].enabled = false;
		}
	}
	
	
	// repeat...
	public void ShowInst2(){
		Renderer[] renderComponentsI2 = instructionsPop2.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI2.Length; r++){
			renderComponentsI2[r].enabled = true;
		}
		
		Collider[] colliderComponentsI2 = instButton2.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI2.Length; c++){
			colliderComponentsI2[c].enabled = true;
		}
	}
	
	public void HideInst2(){
		Renderer[] renderComponentsI2 = instructionsPop2.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI2.Length; r++){
			renderComponentsI2[r].enabled = false;
		}
		
		Collider[] colliderComponentsI2 = instButton2.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI2.Length; c++){
			colliderComponentsI2[c].enabled = false;
		}
	}


	public void ShowInst3(){
		Renderer[] renderComponentsI3 = instructionsPop3.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI3.Length; r++){
			renderComponentsI3[r].enabled = true;
		}
		
		Collider[] colliderComponentsI3 = instButton3.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI3.Length; c++){
			colliderComponentsI3[c].enabled = true;
		}
	}
	
	public void HideInst3(){
		Renderer[] renderComponentsI3 = instructionsPop3.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI3.Length; r++){
			renderComponentsI3[r].enabled = false;
		}
		
		Collider[] colliderComponentsI3 = instButton3.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI3.Length; c++){
			colliderComponentsI3[c].enabled = false;
		}
	}
 
	public void ShowInst4(){
		Renderer[] renderComponentsI4 = instructionsPop4.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI4.Length; r++){
			renderComponentsI4[r].enabled = true;
		}
		
		Collider[] colliderComponentsI4 = instButton4.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI4.Length; c++){
			colliderComponentsI4[c].enabled = true;
		}
	}
	
	public void HideInst4(){
		Renderer[] renderComponentsI4 = instructionsPop4.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI4.Length; r++){
			renderComponentsI4[r].enabled = false;
		}
		
		Collider[] colliderComponentsI4 = instButton4.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI4.Length; c++){
			colliderComponentsI4[c].enabled = false;
		}
	}
	
	public void ShowInst5(){
		Renderer[] renderComponentsI5 = instructionsPop5.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI5.Length; r++){
			renderComponentsI5[r].enabled = true;
		}
		
		Collider[] colliderComponentsI5 = instButton5.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI5.Length; c++){
			colliderComponentsI5[c].enabled = true;
		}
	}
	
	public void HideInst5(){
		Renderer[] renderComponentsI5 = instructionsPop5.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI5.Length; r++){
			renderComponentsI5[r].enabled = false;
		}
		
		Collider[] colliderComponentsI5 = instButton5.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI5.Length; c++){
			colliderComponentsI5[c].enabled = false;
		}
	}
	
	public void ShowInst6(){
		Renderer[] renderComponentsI6 = instructionsPop6.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI6.Length; r++){
			renderComponentsI6[r].enabled = true;
		}
		
		Collider[] colliderComponentsI6 = instButton6.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI6.Length; c++){
			colliderComponentsI6[c].enabled = true;
		}
	}
	
	public void HideInst6(){
		Renderer[] renderComponentsI6 = instructionsPop6.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI6.Length; r++){
			renderComponentsI6[r].enabled = false;
		}
		
		Collider[] colliderComponentsI6 = instButton6.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI6.Length; c++){
			colliderComponentsI6[c].enabled = false;
		}
	}
	
	public void ShowInst7(){
		Renderer[] renderComponentsI7 = instructionsPop7.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI7.Length; r++){
			renderComponentsI7[r].enabled = true;
		}
		
		Collider[] colliderComponentsI7 = instButton7.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI7.Length; c++){
			colliderComponentsI7[c].enabled = true;
		}
	}
	
	public void HideInst7(){
		Renderer[] renderComponentsI7 = instructionsPop7.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI7.Length; r++){
			renderComponentsI7[r].enabled = false;
		}
		
		Collider[] colliderComponentsI7 = instButton7.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI7.Length; c++){
			colliderComponentsI7[c].enabled = false;
		}
		// Step 7 is the only hide that also deactivates sparkleNext, matching what Start does.
		sparkleNext.SetActive(false);
	}
	
	public void ShowInst8(){
		Renderer[] renderComponentsI8 = instructionsPop8.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI8.Length; r++){
			renderComponentsI8[r].enabled = true;
		}
		
		Collider[] colliderComponentsI8 = instButton8.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI8.Length; c++){
			colliderComponentsI8[c].enabled = true;
		}
	}
	
	public void HideInst8(){
		Renderer[] renderComponentsI8 = instructionsPop8.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponentsI8.Length; r++){
			renderComponentsI8[r].enabled = false;
		}
		
		Collider[] colliderComponentsI8 = instButton8.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponentsI8.Length; c++){
			colliderComponentsI8[c].enabled = false;
		}
	}
	
	public void ShowRatePop(){
		Renderer[] renderComponents = ratePop.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = true;
		}
		
		Collider[] colliderComponents = rateButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = true;
		}
		
		Collider[] colliderComponents2 = rateLaterButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents2.Length; c++){
			colliderComponents2[c].enabled = true;
		}
		
	}
	
	public void HideRatePop(){
		Renderer[] renderComponents = ratePop.GetComponentsInChildren<Renderer>();
		for (int r=0; r<renderComponents.Length; r++){
			renderComponents[r].enabled = false;
		}
		
		Collider[] colliderComponents = rateButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents.Length; c++){
			colliderComponents[c].enabled = false;
		}
		
		Collider[] colliderComponents2 = rateLaterButton.GetComponentsInChildren<Collider>();
		for (int c=0; c<colliderComponents2.Length; c++){
			colliderComponents2[c].enabled = false;
		}
		
	}
	
	/// <summary>
	/// GetInt returns 0 for a missing key, so the prompt appears only when TimesPlayed reads
	/// exactly 10, 20 or 40; a count of 15 or 41 never triggers it. This class only reads
	/// TimesPlayed, and once rated is yes the check is skipped entirely.
	/// </summary>
	void CheckRateNumber(){
		
		int numTimesPlayed = PlayerPrefs.GetInt("TimesPlayed");
		string rated = PlayerPrefs.GetString("rated");
		
		if(rated != "yes"){
			if(numTimesPlayed == 10 || numTimesPlayed == 20 || numTimesPlayed == 40){
				ShowRatePop();
			}
		}
	}
	
	/// <summary>
	/// Press feedback sets the material's _Color alpha to 0.5, and OnMouseUp restores opaque white
	/// before dispatching. Both mouse events need an enabled Collider on this object, so disabling
	/// its collider also silences these handlers.
	/// </summary>
	void OnMouseDown(){
		renderer.material.SetColor("_Color", new Color(1f, 1f, 1f, 0.5f));
	}
	
	/// <summary>
	/// Each branch tests this object's tag, so one component type serves every menu button; an
	/// object has a single tag, so only the matching branch does anything.
	/// </summary>
	void OnMouseUp(){
		
		renderer.material.SetColor("_Color", Color.white);
		
		// Opens the mode choice rather than loading a scene; the scene is picked by the
		// ArcadeButton or ChallengeButton branch.
		if(tag == "PlayButtonLev"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayPopUp();
			ShowGameModePop();
		}
		
		
		if(tag == "ArcadeButton"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();

			// Execution continues after LoadLevel, so HideSettings and HideGameModePop below still
			// run on this instance.
			Application.LoadLevel(2);
			HideSettings();
			HideGameModePop();
		}
		
		if(tag == "ChallengeButton"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();

			// Same as the arcade branch but loads scene index 1; both indices follow the order of
			// scenes in the build settings.
			Application.LoadLevel(1);
			HideSettings();
			HideGameModePop();
		}
		
		// The else-if matters: the open branch sets settingsOpened to true, so two separate ifs
		// would open and then close settings within one tap. The swapped icon material marks which
		// state is current.
		if(tag == "SettingsButton" && !settingsOpened){
			ShowSettings();
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayPopUp();
			settingsOpened = true;
			renderer.material = Resources.Load("OtherMats/IconSettingsTrans") as Material;
		}
		else if(tag == "SettingsButton" && settingsOpened){
			HideSettings();
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayPopUp();
			settingsOpened = false;
			renderer.material = Resources.Load("OtherMats/IconSettings") as Material;
		}
		
		if(tag == "HowToButton"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayPopUp();
			ShowInst1();
		}
		
		// Toggles using this instance's soundOn, which GetSoundSetting filled in Start on the same
		// object.
		if(tag == "SoundButton"){
			SetSoundSetting();
		}
		
		// Opens an external page through the platform's URL handler; nothing in PlayerPrefs or on
		// this object changes.
		if(tag == "FacebookButton"){
			Application.OpenURL("https://www.facebook.com/BlingwordGame");
        }
		
		if(tag == "NextButton1"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst1();
			ShowInst2();
		}
		if(tag == "NextButton2"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst2();
			ShowInst3();
		}
		if(tag == "NextButton3"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst3();
			ShowInst4();
		}
		if(tag == "NextButton4"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst4();
			ShowInst5();
		}
		if(tag == "NextButton5"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst5();
			ShowInst6();
		}
		if(tag == "NextButton6"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst6();
			ShowInst7();
		}
		if(tag == "NextButton7"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst7();
			ShowInst8();
		}
		// Step 8 has no following popup, so this tap only closes it.
		if(tag == "OkButton8"){
			GameObject.Find("HomeSounds").GetComponent<HomeSounds>().PlayButton();
			HideInst8();
		}
		
		// Saving rated as yes stops CheckRateNumber from opening the prompt on later starts;
		// RateLater stores nothing, so the prompt returns at the next matching count.
		if(tag == "Rate"){
			Application.OpenURL("market://details?id=com.quaroria.blingwordfree");
			PlayerPrefs.SetString("rated","yes");
			HideRatePop();
		}
		if(tag == "RateLater"){
			HideRatePop();
		}
	}
	
	// Use this for initialization
	void Start () {
		// disable the ending sparkle effects in the popups and the pop-up sparks until ready!
		sparkleNext.SetActive(false);
		sparkleT.SetActive(false);
		sparkleB.SetActive(false);
		sparkleL.SetActive(false);
		sparkleR.SetActive(false);
		
		// The hiding steps run before the sound, champion and rate steps, so a marker or prompt
		// those steps show is not hidden again by these calls.
		HideAllInstructionPopups();
		HideSettings();
		
		GetSoundSetting();
		CheckChampion();
		
		// check to ask if will rate the app
		CheckRateNumber();
	}
}
