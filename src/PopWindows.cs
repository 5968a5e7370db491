/*
 * Runs the game's popup panels by turning the Renderer and Collider components under each panel on
 * or off, instead of activating or deactivating objects. A hidden panel stays in the scene but
 * draws nothing and cannot receive mouse clicks. Most show methods call Candy.PauseGame and
 * HideAllOtherPopups before enabling their own panel, so whatever lies under popWindows is cleared
 * first. The confirm, beat-game and follow-on instruction pages skip that step and lay over what
 * is already showing. The same component also sits on the buttons, where OnMouseUp dispatches on
 * the object's tag to chain instruction pages, set up levels, load scene 0 or start a purchase.
 * The Update methods write one shared string into the matching TextMesh copies on the start,
 * complete, fail and pause panels.
 */
using UnityEngine;

public class PopWindows : MonoBehaviour {

	public string lvlName = string.Empty;
	public GameObject popWindows;
	public GameObject testCube;
	public GameObject buttonCube;
	public GameObject instructionsPop1;
	public GameObject instructionsPop2;
	public GameObject instructionsPop3;
	public GameObject instructionsPop4;
	public GameObject instButton1;
	public GameObject instButton2;
	public GameObject instButton3;
	public GameObject instButton4;
	public GameObject instructionsTWOPop1;
	public GameObject instructionsTWOPop2;
	public GameObject instructionsTWOPop3;
	public GameObject instTWOButton1;
	public GameObject instTWOButton2;
	public GameObject instTWOButton3;
	public GameObject instructionsTHREEPop1;
	public GameObject instTHREEButton1;
	public GameObject instructionsLEV9Pop;
	public GameObject instLEV9Button;
	public GameObject startLevelPop;
	public GameObject startLevelPlayButton;
	public GameObject letterCube;
	public GameObject letterCubeComplete;
	public GameObject levelCompletePop;
	public GameObject levelCompletPlayButton;
	public GameObject levelCompletHomeButton;
	public GameObject fbButton;
	public GameObject letterCubeFail;
	public GameObject levelFailPop;
	public GameObject levelFailPlayButton;
	public GameObject levelFailHomeButton;
	public GameObject letterCubePause;
	public GameObject pausePop;
	public GameObject pausePlayButton;
	public GameObject pauseHomeButton;
	/// <summary>
	/// Static, so every instance of this component shares one value, including the copies on each
	/// button. SetPopLevel on any instance writes it, and the button handlers in OnMouseUp read it
	/// to pick the next or retried level and the per-level instructions.
	/// </summary>
	public static int level;
	public bool isGameOver;
	public TextMesh levelName;
	public TextMesh levelDesc;
	public TextMesh levelSpell;
	public TextMesh levelNumWords;
	public TextMesh levelBest;
	public TextMesh levelTotal;
	public TextMesh levelMaxTime;
	public TextMesh levelCompleteName;
	public TextMesh levelCompleteSpell;
	public TextMesh levelCompleteNumWords;
	public TextMesh levelCompleteBest;
	public TextMesh levelCompleteTotal;
	public TextMesh levelFailName;
	public TextMesh levelFailSpell;
	public TextMesh levelFailNumWords;
	public TextMesh levelFailBest;
	public TextMesh levelFailTotal;
	public TextMesh pauseName;
	public TextMesh pauseSpell;
	public TextMesh pauseNumWords;
	public TextMesh pauseBest;
	public TextMesh pauseTotal;
	public GameObject spellCheck;
	public GameObject numWordsCheck;
	public GameObject bestCheck;
	public GameObject scoreCheck;
	public GameObject spellCheckPause;
	public GameObject numWordsCheckPause;
	public GameObject bestCheckPause;
	public GameObject scoreCheckPause;
	public GameObject surePop;
	public GameObject sureYesButton;
	public GameObject sureNoButton;
	public GameObject beatGamePop;
	public GameObject beatHomeButton;
	public GameObject buyLevelButton;
	public GameObject gameOverPop;
	public GameObject gameOverPlayButton;
	public GameObject gameOverHomeButton;
	public TextMesh tryAgain;
	public TextMesh yourScore;
	public TextMesh scoreGO;
	public TextMesh hs1;
	public TextMesh hs2;
	public TextMesh hs3;
	public TextMesh pYourScore;
	public TextMesh pScoreGO;
	public TextMesh pHs1;
	public TextMesh pHs2;
	public TextMesh pHs3;
	public GameObject arcBuyLevelButton;
	public GameObject arcPausePop;


	// Use this for initialization
	void Start () {
		// Hides testCube's renderers and disables buttonCube's colliders at startup, so neither is
		// drawn or clickable until a show method turns them back on.
		Renderer[] aPR = testCube.GetComponentsInChildren<Renderer>();
		foreach (Renderer f in aPR) { f.enabled = false; }
		Collider[] cOL = buttonCube.GetComponentsInChildren<Collider>();
		foreach (Collider g in cOL) { g.enabled = false; }

		// Each lookup overwrites the inspector value with the object found by that exact scene
		// name. GameObject.Find returns null for a missing name, so GetComponent then throws, and
		// Start stops at the first missing name. Every instance runs these lookups, the button
		// copies included. levelCompleteName, levelFailName and pauseName are not looked up and
		// keep their inspector values.
		levelName = GameObject.Find("LevelNameText").GetComponent<TextMesh>();
		levelDesc = GameObject.Find("LevelDescriptionText").GetComponent<TextMesh>();
		levelSpell = GameObject.Find("SpellPopText").GetComponent<TextMesh>();
		levelNumWords = GameObject.Find("NumWordsPopText").GetComponent<TextMesh>();
		levelBest = GameObject.Find("BestScorePopText").GetComponent<TextMesh>();
		levelTotal = GameObject.Find("TotScorePopText").GetComponent<TextMesh>();
		levelMaxTime = GameObject.Find("LevelMaxTimeText").GetComponent<TextMesh>();
		levelCompleteSpell = GameObject.Find("SpellPopTextComp").GetComponent<TextMesh>();
		levelCompleteNumWords = GameObject.Find("NumWordsPopTextComp").GetComponent<TextMesh>();
		levelCompleteBest = GameObject.Find("BestScorePopTextComp").GetComponent<TextMesh>();
		levelCompleteTotal = GameObject.Find("TotScorePopTextComp").GetComponent<TextMesh>();
		levelFailSpell = GameObject.Find("SpellPopTextFail").GetComponent<TextMesh>();
		levelFailNumWords = GameObject.Find("NumWordsPopTextFail").GetComponent<TextMesh>();
		levelFailBest = GameObject.Find("BestScorePopTextFail").GetComponent<TextMesh>();
		levelFailTotal = GameObject.Find("TotScorePopTextFail").GetComponent<TextMesh>();
		pauseSpell = GameObject.Find("SpellPopTextPause").GetComponent<TextMesh>();
		pauseNumWords = GameObject.Find("NumWordsPopTextPause").GetComponent<TextMesh>();
		pauseBest = GameObject.Find("BestScorePopTextPause").GetComponent<TextMesh>();
		pauseTotal = GameObject.Find("TotScorePopTextPause").GetComponent<TextMesh>();
		tryAgain = GameObject.Find("TryAgainTextGO").GetComponent<TextMesh>();
		yourScore = GameObject.Find("YourScoreTextGO").GetComponent<TextMesh>();
		scoreGO = GameObject.Find("ScoreTextGO").GetComponent<TextMesh>();
		hs1 = GameObject.Find("HighScore1TextGO").GetComponent<TextMesh>();
		hs2 = GameObject.Find("HighScore2TextGO").GetComponent<TextMesh>();
		hs3 = GameObject.Find("HighScore3TextGO").GetComponent<TextMesh>();
		pYourScore = GameObject.Find("YourScoreTextP").GetComponent<TextMesh>();
		pScoreGO = GameObject.Find("ScoreTextP").GetComponent<TextMesh>();
		pHs1 = GameObject.Find("HighScore1TextP").GetComponent<TextMesh>();
		pHs2 = GameObject.Find("HighScore2TextP").GetComponent<TextMesh>();
		pHs3 = GameObject.Find("HighScore3TextP").GetComponent<TextMesh>();
	}

	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Switches off every Renderer and Collider under popWindows, children included. Callers must
	/// enable their own panel after this call, because enabling it first would let this sweep undo
	/// the show for anything that sits under popWindows.
	/// </summary>
	public void HideAllOtherPopups() {
		Renderer[] aPR = popWindows.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aPR) { a.enabled = false; }
		Collider[] aC = popWindows.GetComponentsInChildren<Collider>();
		foreach (Collider b in aC) { b.enabled = false; }
	}
	/// <summary>
	/// Shows the end-of-game panel with its play and home buttons clickable. The sound depends on
	/// the score s against the third high score h3, and the arcade buy button is forced hidden and
	/// unclickable.
	/// </summary>
	public void ShowGameOverPopup(int s, int h3) {
		// A nonzero score that at least ties h3 plays the pass sound. For example, s=300 and
		// h3=250 pass, while s=0 and h3=0 play the fail sound because zero never counts.
		if ((s >= h3) && (s != 0)) {
			GameObject.Find("Sounds").GetComponent<Sounds>().PlayPassLevel();
		} else {
			GameObject.Find("Sounds").GetComponent<Sounds>().PlayFailLevel();
		}
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		// LoadInterstitial is requested here, and the CompleteLevPlay handler later calls
		// ShowInterstitial.
		GameObject.Find("Candy").GetComponent<Candy>().LoadInterstitial();
		HideAllOtherPopups();
		Renderer[] aGO = gameOverPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer b in aGO) { b.enabled = true; }
		Collider[] cPBGO = gameOverPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cPBGO) { c.enabled = true; }
		Collider[] cHBGO = gameOverHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cHBGO) { d.enabled = true; }
		// The arcade buy button is switched off after the panel's renderers are enabled. That
		// order keeps it hidden even if it lies under gameOverPop.
		Collider[] cArcBlGO = arcBuyLevelButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cArcBlGO) { e.enabled = false; }
		Renderer[] rArcBlGO = arcBuyLevelButton.GetComponentsInChildren<Renderer>();
		foreach (Renderer e in rArcBlGO) { e.enabled = false; }
	}
	
	/// <summary>
	/// Mirrors ShowGameOverPopup by switching off the panel, its two buttons and the arcade buy
	/// button. It calls Candy.PauseGame before hiding, like the show methods.
	/// </summary>
	public void HideGameOverPopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aGO = gameOverPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aGO) { a.enabled = false; }
		Collider[] cPBGO = gameOverPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider b in cPBGO) { b.enabled = false; }
		Collider[] cHBGO = gameOverHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cHBGO) { c.enabled = false; }
		Collider[] cArcBlGO = arcBuyLevelButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cArcBlGO) { d.enabled = false; }
		Renderer[] rArcBlGO = arcBuyLevelButton.GetComponentsInChildren<Renderer>();
		foreach (Renderer e in rArcBlGO) { e.enabled = false; }
	}
	
	/// <summary>
	/// Plays the popup sound, clears the other panels and shows the pause panel with its resume and
	/// home buttons clickable.
	/// </summary>
	public void ShowPausePopup() {
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aP = pausePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aP) { a.enabled = true; }
		Collider[] cPB = pausePlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cPB) { c.enabled = true; }
		Collider[] cHB = pauseHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cHB) { d.enabled = true; }
	}

	public void HidePausePopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aP = pausePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aP) { a.enabled = false; }
		Collider[] cPB = pausePlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cPB) { c.enabled = false; }
		Collider[] cHB = pauseHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cHB) { d.enabled = false; }
	}


	/// <summary>
	/// Uses the arcade pause panel but enables the same pausePlayButton and pauseHomeButton
	/// colliders as ShowPausePopup. The tags on those two buttons therefore handle both pause
	/// variants in OnMouseUp.
	/// </summary>
	public void ShowArcadePausePopup() {
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aP = arcPausePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aP) { a.enabled = true; }
		Collider[] cPB = pausePlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cPB) { c.enabled = true; }
		Collider[] cHB = pauseHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cHB) { d.enabled = true; }
	}
	/// <summary>
	/// Switches off the arcade pause panel and the pause button colliders it shares with the
	/// regular pause panel.
	/// </summary>
	public void HideArcadePausePopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aP = arcPausePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aP) { a.enabled = false; }
		Collider[] cPB = pausePlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cPB) { c.enabled = false; }
		Collider[] cHB = pauseHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cHB) { d.enabled = false; }
	}


	
	/// <summary>
	/// Does not call HideAllOtherPopups, so the confirm panel lays over the pause panel that opened
	/// it. Its yes and no buttons are made clickable.
	/// </summary>
	public void ShowSurePopup() {
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		Renderer[] aSP = surePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aSP) { a.enabled = true; }
		Collider[] cSYB = sureYesButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cSYB) { c.enabled = true; }
		Collider[] cSNB = sureNoButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cSNB) { d.enabled = true; }
	}
	
	/// <summary>
	/// Hides only the confirm panel and its buttons, so the panel underneath stays as it was.
	/// </summary>
	public void HideSurePopup() {
		Renderer[] aSP = surePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aSP) { a.enabled = false; }
		Collider[] cSYB = sureYesButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cSYB) { c.enabled = false; }
		Collider[] cSNB = sureNoButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cSNB) { d.enabled = false; }
	}
	
	/// <summary>
	/// Clears the other panels and shows the level-start panel with only its play button clickable.
	/// The StartLevPlay handler in OnMouseUp closes it.
	/// </summary>
	public void ShowStartLevelPopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aSL = startLevelPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer a in aSL) { a.enabled = true; }
		Collider[] cSLPB = startLevelPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider c in cSLPB) { c.enabled = true; }
	}
	
	/// <summary>
	/// Unlike most hide methods, this one neither calls Candy.PauseGame nor clears other panels.
	/// The StartLevPlay handler calls HideAllOtherPopups itself before this.
	/// </summary>
	public void HideStartLevelPopup() {
		Renderer[] aSL = startLevelPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aSL) { c.enabled = false; }
		Collider[] cSLPB = startLevelPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cSLPB) { d.enabled = false; }
	}
	
	/// <summary>
	/// Besides the play and home buttons, this enables fbButton, whose tag opens an external page
	/// in OnMouseUp.
	/// </summary>
	public void ShowLevelCompletePopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aLC = levelCompletePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aLC) { c.enabled = true; }
		Collider[] cLCPB = levelCompletPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cLCPB) { d.enabled = true; }
		Collider[] cLCHB = levelCompletHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cLCHB) { e.enabled = true; }
		Collider[] fBB = fbButton.GetComponentsInChildren<Collider>();
		foreach (Collider f in fBB) { f.enabled = true; }
	}

	/// <summary>
	/// Disables the complete panel's renderers and its three buttons but does not call
	/// HideAllOtherPopups.
	/// </summary>
	public void HideLevelCompletePopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		Renderer[] aLC = levelCompletePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aLC) { c.enabled = false; }
		Collider[] cLCPB = levelCompletPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cLCPB) { d.enabled = false; }
		Collider[] cLCHB = levelCompletHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cLCHB) { e.enabled = false; }
		Collider[] fBB = fbButton.GetComponentsInChildren<Collider>();
		foreach (Collider f in fBB) { f.enabled = false; }
	}

	/// <summary>
	/// Plays the fail sound, clears the other panels and shows the fail panel with retry, home and
	/// buy buttons clickable. The fail count then decides whether the buy button stays.
	/// </summary>
	public void ShowLevelFailPopup(int fail) {
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayFailLevel();
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aLF = levelFailPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aLF) { c.enabled = true; }
		Collider[] cLFPB = levelFailPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cLFPB) { d.enabled = true; }
		Collider[] cLFHB = levelFailHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cLFHB) { e.enabled = true; }
		Collider[] bBB = buyLevelButton.GetComponentsInChildren<Collider>();
		foreach (Collider f in bBB) { f.enabled = true; }
		// With fewer than three fails, the buy button loses its colliders and renderers again. For
		// example, fail=2 hides it and fail=3 leaves its colliders on. Its renderers are not
		// enabled here, so at 3 or more it draws only if it lies under levelFailPop.
		if (fail < 3) {
			Collider[] lCollider = buyLevelButton.GetComponentsInChildren<Collider>();
			foreach (Collider p in lCollider) { p.enabled = false; }
			Renderer[] lRenderer = buyLevelButton.GetComponentsInChildren<Renderer>();
			foreach (Renderer p in lRenderer) { p.enabled = false; }
		}
	}
	
	/// <summary>
	/// Clears the fail panel, its two buttons and the buy button's colliders. The buy button's
	/// renderers are covered only by the HideAllOtherPopups sweep.
	/// </summary>
	public void HideLevelFailPopup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aLF = levelFailPop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aLF) { c.enabled = false; }
		Collider[] cLFPB = levelFailPlayButton.GetComponentsInChildren<Collider>();
		foreach (Collider d in cLFPB) { d.enabled = false; }
		Collider[] cLFHB = levelFailHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cLFHB) { e.enabled = false; }
		Collider[] lCollider = buyLevelButton.GetComponentsInChildren<Collider>();
		foreach (Collider p in lCollider) { p.enabled = false; }
	}

	/// <summary>
	/// Shows the beat-game panel and its home button without clearing other panels or calling
	/// Candy.PauseGame.
	/// </summary>
	public void ShowBeatGamePopup() {
		Renderer[] aBG = beatGamePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aBG) { c.enabled = true; }
		Collider[] cBHB = beatHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cBHB) { e.enabled = true; }
	}
	
	public void HideBeatGamePopup() {
		Renderer[] aBG = beatGamePop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aBG) { c.enabled = false; }
		Collider[] cBHB = beatHomeButton.GetComponentsInChildren<Collider>();
		foreach (Collider e in cBHB) { e.enabled = false; }
	}
	


	/// <summary>
	/// Opens the first of four chained instruction pages. It calls Candy.PauseGame, clears other
	/// panels and plays the popup sound.
	/// </summary>
	public void ShowInstructionsPopup1() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		// Pages 2 to 4 are hidden by name as well as by the sweep, so reopening the sequence
		// always starts on page 1 alone.
		HideInstructionsPopup2();
		HideInstructionsPopup3();
		HideInstructionsPopup4();
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		Renderer[] aIP = instructionsPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	/// <summary>
	/// Pages 2 to 4 only switch on their own panel and button. They are reached through the
	/// instNext tags, which hide the previous page first, so no sweep or pause call is needed.
	/// </summary>
	public void ShowInstructionsPopup2() {
		Renderer[] aIP = instructionsPop2.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instButton2.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	
	public void ShowInstructionsPopup3() {
		Renderer[] aIP = instructionsPop3.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instButton3.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	public void ShowInstructionsPopup4() {
		Renderer[] aIP = instructionsPop4.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instButton4.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	
	/// <summary>
	/// Each hide method switches off one page's renderers and its button's colliders and touches
	/// nothing else.
	/// </summary>
	public void HideInstructionsPopup1() {
		Renderer[] aIP = instructionsPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	public void HideInstructionsPopup2() {
		Renderer[] aIP = instructionsPop2.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instButton2.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	public void HideInstructionsPopup3() {
		Renderer[] aIP = instructionsPop3.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instButton3.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	public void HideInstructionsPopup4() {
		Renderer[] aIP = instructionsPop4.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instButton4.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}



	/// <summary>
	/// Starts the three-page instruction sequence used for level 2, paused and with other panels
	/// cleared.
	/// </summary>
	public void ShowInstructionsTWOPopup1() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		Renderer[] aIP = instructionsTWOPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instTWOButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	/// <summary>
	/// Pages 2 and 3 are only switched on. The instTWOnext tags hide the page before them.
	/// </summary>
	public void ShowInstructionsTWOPopup2() {
		Renderer[] aIP = instructionsTWOPop2.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instTWOButton2.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	
	public void ShowInstructionsTWOPopup3() {
		Renderer[] aIP = instructionsTWOPop3.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instTWOButton3.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	
	/// <summary>
	/// The first page's hide also runs the HideAllOtherPopups sweep, unlike the hides for pages 2
	/// and 3.
	/// </summary>
	public void HideInstructionsTWOPopup1() {
		HideAllOtherPopups();
		Renderer[] aIP = instructionsTWOPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instTWOButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	public void HideInstructionsTWOPopup2() {
		Renderer[] aIP = instructionsTWOPop2.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instTWOButton2.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	public void HideInstructionsTWOPopup3() {
		Renderer[] aIP = instructionsTWOPop3.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instTWOButton3.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}


	
	/// <summary>
	/// Single-page instructions shown for level 3, with the same pause, sweep and sound steps as
	/// the other first pages.
	/// </summary>
	public void ShowInstructionsTHREEPopup1() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		Renderer[] aIP = instructionsTHREEPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instTHREEButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}

	/// <summary>
	/// Calls Candy.PauseGame and clears the panels before hiding. The instTHREEok handler then
	/// calls UnPauseGame.
	/// </summary>
	public void HideInstructionsTHREEPopup1() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aIP = instructionsTHREEPop1.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instTHREEButton1.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}
	
	/// <summary>
	/// Single-page instructions shown for level 9.
	/// </summary>
	public void ShowInstructionsLEV9Popup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPopUp();
		Renderer[] aIP = instructionsLEV9Pop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = true; }
		Collider[] cIB = instLEV9Button.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = true; }
	}
	
	public void HideInstructionsLEV9Popup() {
		GameObject.Find("Candy").GetComponent<Candy>().PauseGame();
		HideAllOtherPopups();
		Renderer[] aIP = instructionsLEV9Pop.GetComponentsInChildren<Renderer>();
		foreach (Renderer c in aIP) { c.enabled = false; }
		Collider[] cIB = instLEV9Button.GetComponentsInChildren<Collider>();
		foreach (Collider d in cIB) { d.enabled = false; }
	}



	/// <summary>
	/// Level 0 is the arcade mode: the title reads "Arcade!" and the description is cleared. Any
	/// other number gives a title such as "Level 5", and levelDesc is left as it was.
	/// </summary>
	public void UpdateLevelName(int lvNm) {
		if (lvNm == 0) {
			levelName.text = "Arcade!";
			levelDesc.text = string.Empty;
		} else {
			levelName.text = "Level " + lvNm.ToString();
		}
	}
	
	/// <summary>
	/// Writes a line such as "Timer Max: 45 Seconds". Limits up to 30 turn the text red and 31 or
	/// more turn it green.
	/// </summary>
	public void UpdateLevelMaxTime(int lvTm) {
		levelMaxTime.text = "Timer Max: " + lvTm.ToString() + " Seconds";
		if (lvTm < 31) {
			levelMaxTime.renderer.material.SetColor ("_Color", Color.red);
		} else {
			levelMaxTime.renderer.material.SetColor ("_Color", Color.green);
		}
	}
	
	/// <summary>
	/// Writes one spell-goal line to all four panel copies. "endoflist" marks that the level has no
	/// special word and gets a smaller white line. A real word gets a larger yellow line.
	/// </summary>
	public void UpdateSpellText(string st, int sz) {
		string newText;
		if (st == "endoflist") {
			newText = "No special words this level.";
			levelSpell.fontSize = 45;
			levelCompleteSpell.fontSize = 45;
			levelFailSpell.fontSize = 45;
			pauseSpell.fontSize = 45;
			levelSpell.renderer.material.SetColor ("_Color", Color.white);
			levelCompleteSpell.renderer.material.SetColor ("_Color", Color.white);
			levelFailSpell.renderer.material.SetColor ("_Color", Color.white);
			pauseSpell.renderer.material.SetColor ("_Color", Color.white);
		} else if (sz > 1) {
			newText = "Spell: " + st + " +" + (sz - 1);
			levelSpell.fontSize = 50;
			levelCompleteSpell.fontSize = 50;
			levelFailSpell.fontSize = 50;
			pauseSpell.fontSize = 50;
			levelSpell.renderer.material.SetColor ("_Color", Color.yellow);
			levelCompleteSpell.renderer.material.SetColor ("_Color", Color.yellow);
			levelFailSpell.renderer.material.SetColor ("_Color", Color.yellow);
			pauseSpell.renderer.material.SetColor ("_Color", Color.yellow);
		} else {
			newText = "Spell: " + st;
			levelSpell.fontSize = 50;
			levelCompleteSpell.fontSize = 50;
			levelFailSpell.fontSize = 50;
			pauseSpell.fontSize = 50;
			levelSpell.renderer.material.SetColor ("_Color", Color.yellow);
			levelCompleteSpell.renderer.material.SetColor ("_Color", Color.yellow);
			levelFailSpell.renderer.material.SetColor ("_Color", Color.yellow);
			pauseSpell.renderer.material.SetColor ("_Color", Color.yellow);
		}
		levelSpell.text = newText;
		levelCompleteSpell.text = newText;
		levelFailSpell.text = newText;
		pauseSpell.text = newText;
	}
	
	/// <summary>
	/// Builds a line such as "Swipe 8 words." and copies it to the start, complete, fail and pause
	/// panels so all four stay in step.
	/// </summary>
	public void UpdateNumWordsText(int nw) {
		string newText = "Swipe " + nw.ToString() + " words.";
		levelNumWords.text = newText;
		levelCompleteNumWords.text = newText;
		levelFailNumWords.text = newText;
		pauseNumWords.text = newText;
	}
	
	/// <summary>
	/// Builds a line such as "Best word over 40 points." and copies it to the same four panels.
	/// </summary>
	public void UpdateBestText(int bw) {
		string newText = "Best word over " + bw.ToString() + " points.";
		levelBest.text = newText;
		levelCompleteBest.text = newText;
		levelFailBest.text = newText;
		pauseBest.text = newText;
	}
	
	/// <summary>
	/// The "n0" format adds digit grouping with no decimals in the current culture. For example,
	/// 12500 shows as "Score 12,500 or better." in an English culture.
	/// </summary>
	public void UpdateTotalText(int t) {
		string newText = "Score " + t.ToString("n0") + " or better.";
		levelTotal.text = newText;
		levelCompleteTotal.text = newText;
		levelFailTotal.text = newText;
		pauseTotal.text = newText;
	}
	
	/// <summary>
	/// Loads a material from a Resources folder path built from the letter and assigns it to the
	/// letter cube on the start, complete, fail and pause panels. A missing name makes
	/// Resources.Load return null, and that null is what gets assigned.
	/// </summary>
	public void UpdateLetterCube(string let) {
		Material mC = Resources.Load("Materials/trans/" + let) as Material;
		letterCube.renderer.material = mC;
		letterCubeComplete.renderer.material = mC;
		letterCubeFail.renderer.material = mC;
		letterCubePause.renderer.material = mC;
	}

	/// <summary>
	/// Fills the game-over and arcade pause score panels from the score sc and the three high
	/// scores h1 to h3. The checks assume h1 &gt;= h2 &gt;= h3, since the first place check runs
	/// first.
	/// </summary>
	public void UpdateGameOverText(int sc, int h1, int h2, int h3) {
		
		string tryAgainText = "Try Again!";
		string yourScoreText = "Your Score";
		string scoreGoText = sc.ToString("n0");
		string hs1Text = "1: " + h1.ToString("n0");
		string hs2Text = "2: " + h2.ToString("n0");
		string hs3Text = "3: " + h3.ToString("n0");
		// All highlights reset to white first, so a yellow line from an earlier game does not
		// carry over when this score earns nothing.
		tryAgain.renderer.material.SetColor ("_Color", Color.white);
		yourScore.renderer.material.SetColor ("_Color", Color.white);
		hs1.renderer.material.SetColor ("_Color", Color.white);
		hs2.renderer.material.SetColor ("_Color", Color.white);
		hs3.renderer.material.SetColor ("_Color", Color.white);
		// Any nonzero score that at least ties third place counts as a new high score and turns
		// the top two lines yellow.
		if ((sc >= h3) && (sc > 0)) { 
			tryAgainText = "New High Score!"; 
			tryAgain.renderer.material.SetColor ("_Color", Color.yellow);
			yourScore.renderer.material.SetColor ("_Color", Color.yellow);
		}
		// Only the highest place reached is highlighted. For example, h1=900, h2=500, h3=200 and
		// sc=600 give "New High Score!" and "2nd Place!" with hs2 yellow, while sc=0 never places.
		if ((sc >= h1) && (sc > 0)) { 
			yourScoreText = "1st Place!"; 
			hs1.renderer.material.SetColor ("_Color", Color.yellow);
		} else if ((sc >= h2) && (sc > 0)) { 
			yourScoreText = "2nd Place!"; 
			hs2.renderer.material.SetColor ("_Color", Color.yellow);
		} else if ((sc >= h3) && (sc > 0)) { 
			yourScoreText = "3rd Place!"; 
			hs3.renderer.material.SetColor ("_Color", Color.yellow);
		}

		tryAgain.text = tryAgainText;
		yourScore.text = yourScoreText;
		scoreGO.text = scoreGoText;
		hs1.text = hs1Text;
		hs2.text = hs2Text;
		hs3.text = hs3Text;
		// The pause panel copies of the score lines reuse the same strings. The pause panel has no
		// "Try Again" line, so tryAgainText is not copied.
		pYourScore.text = yourScoreText;
		pScoreGO.text = scoreGoText;
		pHs1.text = hs1Text;
		pHs2.text = hs2Text;
		pHs3.text = hs3Text;
	}

	/// <summary>
	/// Writes the shared static level read by every button's OnMouseUp.
	/// </summary>
	public void SetPopLevel(int l) {
		level = l;
	}

	/// <summary>
	/// Runs on the button object this component sits on, so its collider must be enabled. The press
	/// tints the button's material half transparent and plays the button sound.
	/// </summary>
	void OnMouseDown() {
		renderer.material.SetColor("_Color", new Color(1, 1, 1, 0.5f));
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayButton();
	}

	/// <summary>
	/// Restores the tint, then picks the action by this object's tag. An object has a single tag,
	/// so at most one of the branches below runs.
	/// </summary>
	void OnMouseUp() {
		renderer.material.SetColor("_Color", Color.white);
		if (tag == "closetest") { HideGameOverPopup(); }
		if (tag == "instNext1") { HideInstructionsPopup1(); ShowInstructionsPopup2(); }
		if (tag == "instNext2") { HideInstructionsPopup2(); ShowInstructionsPopup3(); }
		if (tag == "instNext3") { HideInstructionsPopup3(); ShowInstructionsPopup4(); }
		if (tag == "instOk4") { 
			HideInstructionsPopup4(); 
			GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); 
			GameObject.Find("Candy").GetComponent<Candy>().ArcInst1True();
		}
		// Closes the start panel, calls UnPauseGame, redraws the board, preloads an interstitial
		// and reports a play.
		if (tag == "StartLevPlay") { 
			HideAllOtherPopups();
			HideStartLevelPopup(); 
			GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); 
			GameObject.Find("Board").GetComponent<Board>().RedrawBoard();
			GameObject.Find("Candy").GetComponent<Candy>().LoadInterstitial();
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("TotalGamePlays");
			// The level's instruction popup opens after the unpause. Its show method calls
			// Candy.PauseGame again, so play waits until its OK button is pressed.
			if (level == 1) ShowInstructionsPopup1();
			if (level == 2) ShowInstructionsTWOPopup1();
			if (level == 3) ShowInstructionsTHREEPopup1();
			if (level == 9) ShowInstructionsLEV9Popup();
		}
		// Calls ShowInterstitial, sets up the level after the shared static one and reports the
		// play twice, once as a follow-on and once as a total.
		if (tag == "CompleteLevPlay") { 
			HideAllOtherPopups();  
			GameObject.Find("Candy").GetComponent<Candy>().ShowInterstitial();
			GameObject.Find("Candy").GetComponent<Candy>().SetUpLevel(level + 1); 
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("PlayAfterCompletedLevel");
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("TotalGamePlays");
		}
		// Requests the interstitial without conditions, loads scene 0 and then calls
		// ResetPlayedStartupSound on Candy.
		if (tag == "CompleteLevHome") { 
			HideAllOtherPopups(); 
			GameObject.Find("Candy").GetComponent<Candy>().ShowInterstitialWithoutConditions();
			Application.LoadLevel(0); 
			GameObject.Find("Candy").GetComponent<Candy>().ResetPlayedStartupSound();
		}
		// Sets up the same static level again and reports a retry play plus a total play.
		if (tag == "FailLevRetry") { 
			HideAllOtherPopups(); 
			GameObject.Find("Candy").GetComponent<Candy>().SetUpLevel(level); 
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("PlayAfterFailLevel");
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("TotalGamePlays");
		}
		// Next buttons hide the current page before showing the following one, so only one page of
		// a sequence is switched on at a time.
		if (tag == "instTWOnext1") { HideInstructionsTWOPopup1(); ShowInstructionsTWOPopup2(); }
		if (tag == "instTWOnext2") { HideInstructionsTWOPopup2(); ShowInstructionsTWOPopup3(); }
		// Each OK button closes the last page of its set and calls UnPauseGame, which ends the
		// pause started when the set opened.
		if (tag == "instTWOok") { HideInstructionsTWOPopup3(); GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); }
		if (tag == "instTHREEok") { HideInstructionsTHREEPopup1(); GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); }
		if (tag == "instLEV9ok") { HideInstructionsLEV9Popup(); GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); }

		// Opens the confirm panel on top of the pause panel, and SureYes or SureNo then decides.
		if (tag == "PauseEndButton") { ShowSurePopup(); }
		// Resume hides both pause variants because the same buttons serve the regular and arcade
		// pause panels and either may be showing.
		if (tag == "PauseResume") { HidePausePopup(); HideArcadePausePopup(); GameObject.Find("Candy").GetComponent<Candy>().UnPauseGame(); }
		// Confirming clears all panels, loads scene 0 and calls ResetPlayedStartupSound, the same
		// steps as the beat-game home button.
		if (tag == "SureYes") { HideAllOtherPopups(); Application.LoadLevel(0); GameObject.Find("Candy").GetComponent<Candy>().ResetPlayedStartupSound(); }
		if (tag == "SureNo") { HideSurePopup(); }

		if (tag == "BeatHomeButton") { HideAllOtherPopups(); Application.LoadLevel(0); GameObject.Find("Candy").GetComponent<Candy>().ResetPlayedStartupSound(); }
		// Hands the purchase to the InAppPurchases component found by name. This handler changes
		// no panel itself.
		if (tag == "BuyLevelButton") { GameObject.Find("InAppPurchases").GetComponent<InAppPurchases>().PurchaseContinue1(); }
		// Opens an external web page in the system browser and reports the press to analytics.
		if (tag == "FacebookButton") {
			Application.OpenURL("https://www.facebook.com/ExamplePuzzlePage");
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("PressedFacebookButton");
		}
		
		// Restarts arcade mode by calling SetUpArcade(0) and redrawing the board, then reports a
		// replay and a total play.
		if (tag == "ArcadeRetryButton") { 
			HideAllOtherPopups(); 
			GameObject.Find("Candy").GetComponent<Candy>().SetUpArcade(0); 
			GameObject.Find("Board").GetComponent<Board>().RedrawBoard();
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("ReplayArcade");
			GameObject.Find("Candy").GetComponent<Candy>().ReportToAnalytics("TotalGamePlays");
		}
	}
}
