using UnityEngine;
using System.Collections.Generic;
using GoogleMobileAds.Api;

/// <summary>
/// Runs the game scene: sets up a challenge level or the arcade round, runs the clock, scores the
/// words that the Dictionary finds, and opens the pop-ups when a level is complete, failed or over.
/// </summary>
public class Candy : MonoBehaviour {

	public int level;
	public bool arcade = false;
	public bool paused = false;
	public float timeLeft;
	public bool timerPlaying = false;
	public int score;
	public int numWords;
	public int bestWord;
	public List<string> spelledWords = new List<string>();
	// Fails of the same level in a row; the fail pop-up offers the bought continue from the third.
	public int failCount;
	public InterstitialAd interstitial;

	// The start-up sound plays once a visit to this scene; going home clears it.
	static bool playedStartupSound = false;

	Levels levels;
	PopWindows popWindows;
	Sounds sounds;

	// Use this for initialization
	void Start () {
		levels = GameObject.Find("Levels").GetComponent<Levels>();
		popWindows = GameObject.Find("PopWindows").GetComponent<PopWindows>();
		sounds = GameObject.Find("Sounds").GetComponent<Sounds>();
		levels.SetMaxLevel();

		if (PlayerPrefs.GetString("Arcade") == "yes") {
			SetUpArcade(0);
			if (PlayerPrefs.GetString("ArcInst1") != "yes") {
				popWindows.ShowInstructionsPopup1();
			} else {
				popWindows.ShowStartLevelPopup();
			}
		} else {
			int l = PlayerPrefs.GetInt("Level");
			if (l == 0) l = 1;
			SetUpLevel(l);
		}

		if (!playedStartupSound) {
			sounds.PlaySweet();
			playedStartupSound = true;
		}
	}

	// Update is called once per frame
	void Update () {
		if (paused) return;
		timeLeft -= Time.deltaTime;
		if (timeLeft <= 10 && !timerPlaying) {
			sounds.PlayTimer();
			timerPlaying = true;
		}
		if (timeLeft <= 0) {
			timeLeft = 0;
			if (arcade) {
				GameOver();
			} else {
				failCount++;
				popWindows.ShowLevelFailPopup(failCount);
				ShowChecks(popWindows.spellCheck, popWindows.numWordsCheck, popWindows.bestCheck, popWindows.scoreCheck);
			}
		}
	}

	public void SetUpLevel (int l) {
		if (l != level) failCount = 0;
		arcade = false;
		SetUpRound(l);
		popWindows.ShowStartLevelPopup();
	}

	/// <summary>
	/// The arcade round starts at once: the retry button plays on without a start pop-up.
	/// </summary>
	public void SetUpArcade (int l) {
		arcade = true;
		SetUpRound(l);
		UnPauseGame();
	}

	void SetUpRound (int l) {
		levels.SetLevel(l);
		level = l;
		score = 0;
		numWords = 0;
		bestWord = 0;
		spelledWords.Clear();
		timeLeft = levels.levMaxTime;

		popWindows.SetPopLevel(l);
		popWindows.UpdateLevelName(l);
		popWindows.UpdateLevelMaxTime(levels.levMaxTime);
		popWindows.UpdateSpellText(levels.levSpellWords[0], levels.levSpellWords.IndexOf("endoflist"));
		popWindows.UpdateNumWordsText(levels.levNumWords);
		popWindows.UpdateBestText(levels.levBestScore);
		popWindows.UpdateTotalText(levels.levTotScore);
		popWindows.UpdateLetterCube(levels.levLetter);
		GameObject.Find("PauseButton").GetComponent<PauseButton>().SetPauseLevel(l);
	}

	/// <summary>
	/// Stops the clock, the board and the timer sound.
	/// </summary>
	public void PauseGame () {
		paused = true;
		timerPlaying = false;
		sounds.StopTimer();
		GameObject.Find("PauseButton").GetComponent<PauseButton>().SetPaused(true);
	}

	public void UnPauseGame () {
		paused = false;
		GameObject.Find("PauseButton").GetComponent<PauseButton>().SetPaused(false);
	}

	/// <summary>
	/// Level 0 is the arcade round.
	/// </summary>
	public void PauseScreen (int p) {
		if (p == 0) {
			popWindows.UpdateGameOverText(score, PlayerPrefs.GetInt("HighScore1"), PlayerPrefs.GetInt("HighScore2"), PlayerPrefs.GetInt("HighScore3"));
			popWindows.ShowArcadePausePopup();
		} else {
			popWindows.ShowPausePopup();
			ShowChecks(popWindows.spellCheckPause, popWindows.numWordsCheckPause, popWindows.bestCheckPause, popWindows.scoreCheckPause);
		}
	}

	/// <summary>
	/// Called by the Dictionary when the Board's swiped word is found: it scores letters x letters.
	/// </summary>
	public void WordIsGood () {
		Board board = GameObject.Find("Board").GetComponent<Board>();
		string w = board.word.ToUpper();
		int points = w.Length * w.Length;
		score += points;
		numWords++;
		if (points > bestWord) bestWord = points;
		if (levels.levSpellWords.Contains(w) && !spelledWords.Contains(w)) {
			spelledWords.Add(w);
			sounds.PlayDing();
		}
		board.PopWord();

		if (!arcade && !GoalsMet().Contains(false)) {
			LevelComplete();
		}
	}

	/// <summary>
	/// The four goals, in the order of the checks: every spell word spelled, words, best word, score.
	/// </summary>
	List<bool> GoalsMet () {
		bool spelled = true;
		foreach (string w in levels.levSpellWords) {
			if (w != "endoflist" && !spelledWords.Contains(w)) spelled = false;
		}
		return new List<bool>{ spelled, numWords >= levels.levNumWords, bestWord >= levels.levBestScore, score >= levels.levTotScore };
	}

	void ShowChecks (params GameObject[] checks) {
		List<bool> met = GoalsMet();
		for (int c = 0; c < checks.Length; c++) {
			checks[c].renderer.enabled = met[c];
		}
	}

	// The pop-ups pause the game, which stops the timer sound.
	public void LevelComplete () {
		if (level == levels.maxLevs) {
			PlayerPrefs.SetString("BeatGame", "Yes");
			PauseGame();
			sounds.PlayBeatGame();
			popWindows.ShowBeatGamePopup();
		} else {
			PlayerPrefs.SetInt("Level", level + 1);
			sounds.PlayPassLevel();
			popWindows.ShowLevelCompletePopup();
		}
	}

	/// <summary>
	/// The score enters the top three above the first entry that it beats.
	/// </summary>
	void GameOver () {
		int h1 = PlayerPrefs.GetInt("HighScore1");
		int h2 = PlayerPrefs.GetInt("HighScore2");
		int h3 = PlayerPrefs.GetInt("HighScore3");
		if (score > h1) {
			h3 = h2;
			h2 = h1;
			h1 = score;
		} else if (score > h2) {
			h3 = h2;
			h2 = score;
		} else if (score > h3) {
			h3 = score;
		}
		PlayerPrefs.SetInt("HighScore1", h1);
		PlayerPrefs.SetInt("HighScore2", h2);
		PlayerPrefs.SetInt("HighScore3", h3);
		popWindows.UpdateGameOverText(score, h1, h2, h3);
		popWindows.ShowGameOverPopup(score, h3);
	}

	public void ArcInst1True () {
		PlayerPrefs.SetString("ArcInst1", "yes");
	}

	public void LoadInterstitial () {
		if (!Loading.blockAds && !LoadingArcade.blockAds) {
			interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");
			interstitial.LoadAd(new AdRequest.Builder().Build());
		}
	}

	/// <summary>
	/// After every third level.
	/// </summary>
	public void ShowInterstitial () {
		if (level % 3 == 0) ShowInterstitialWithoutConditions();
	}

	public void ShowInterstitialWithoutConditions () {
		if (interstitial != null && interstitial.IsLoaded()) interstitial.Show();
	}

	public void ReportToAnalytics (string name) {
		Analytics.LogEvent(name);
	}

	public void ResetPlayedStartupSound () {
		playedStartupSound = false;
	}
}
