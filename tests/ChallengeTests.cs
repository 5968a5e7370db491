/*
 * Plays challenge levels through the test player, setting Level in PlayerPrefs first and writing
 * letters straight onto tiles named T plus row and column. It checks the start pop-up and its
 * goals, the tutorial pages that hold the clock, how swipes pick tiles and score, the goals that
 * complete a level, the clock running out, the buy button, beating level 75, pausing, and sound
 * being off. A word scores its length squared.
 */
using UnityEngine;
using Xunit;

/// <summary>Scene 3 in challenge mode: levels, swipes, the clock and the game's pop-ups.</summary>
public class ChallengeTests : GameTest {

	[Fact]
	public void LevelStartShowsTheLevelAndWaitsUntilPlay () {
		PlayerPrefs.SetInt("Level", 4);
		Play("challenge");
		Assert.True(Visible("startLevelPop") && Visible("startLevelPlayButton"));
		Assert.Equal("Level 4", Text("LevelNameText"));
		Assert.Equal("Timer Max: 15 Seconds", Text("LevelMaxTimeText"));
		Assert.Equal(Color.red, Object("LevelMaxTimeText").renderer.material.color);
		Assert.Equal("No special words this level.", Text("SpellPopText"));
		Assert.Equal("Swipe 10 words.", Text("NumWordsPopText"));
		Assert.Equal("Best word over 5 points.", Text("BestScorePopText"));
		Assert.Equal("Score 20 or better.", Text("TotScorePopText"));
		Assert.Equal("b", Object("letterCube").renderer.material.name);
		Run("wait 5");
		Assert.Equal(15f, Candy().timeLeft);

		// Marks row 1 with # so the next check can show that tapping play redraws the board.
		Letters(1, "#####");
		Run("tap startLevelPlayButton", "wait 5");
		Assert.DoesNotContain("#", Text("T11") + Text("T12") + Text("T13") + Text("T14") + Text("T15"));
		Assert.False(Visible("startLevelPop"));
		Assert.Equal(10f, Candy().timeLeft);
	}

	[Fact]
	public void SpellTextNamesTheFirstWordAndCountsTheOthers () {
		PlayerPrefs.SetInt("Level", 72);
		Play("challenge");
		// Level 72 names one spell word and counts two more, while level 6 has a single word and
		// no count.
		Assert.Equal("Spell: YEARBOOK +2", Text("SpellPopText"));
		Assert.Equal("Timer Max: 25 Seconds", Text("LevelMaxTimeText"));
		PlayerPrefs.SetInt("Level", 6);
		Play("challenge");
		Assert.Equal("Spell: BUZZ", Text("SpellPopText"));
		Assert.Equal(Color.green, Object("LevelMaxTimeText").renderer.material.color);
	}

	[Fact]
	public void TutorialPagesOfLevelsOneTwoThreeAndNineHoldTheClockUntilDone () {
		string[][] pages = {
			new[] { "1", "instButton1", "instButton2", "instButton3", "instButton4" },
			new[] { "2", "instTWOButton1", "instTWOButton2", "instTWOButton3" },
			new[] { "3", "instTHREEButton1" },
			new[] { "9", "instLEV9Button" },
		};
		foreach (string[] level in pages) {
			PlayerPrefs.SetInt("Level", int.Parse(level[0]));
			Play("challenge");
			Run("tap startLevelPlayButton");
			// A second passes before each page's button is tapped, and the game must still be
			// paused with that page showing. After the last page, one more second must find it
			// unpaused.
			for (int b = 1; b < level.Length; b++) {
				Run("wait 1");
				Assert.True(Candy().paused, level[b]);
				Assert.True(Visible(level[b]), level[b]);
				Run("tap " + level[b]);
			}
			Run("wait 1");
			Assert.False(Candy().paused, level[0]);
		}
		PlayLevel(4);
		Assert.False(Candy().paused);
	}

	[Fact]
	public void SwipedWordScoresAndItsTilesPopAndRefillFromAbove () {
		PlayLevel(5);
		// Row 1 holds xyz above row 2's cat. After cat pops, row 1's letters fall into row 2, so
		// T21 to T23 read xyz.
		Letters(1, "xyz");
		Letters(2, "cat");
		Heard();
		Run("swipe T21 T22 T23");
		Assert.Equal(9, Candy().score);
		Assert.Equal(1, Candy().numWords);
		Assert.Equal("xyz", Text("T21") + Text("T22") + Text("T23"));
		// One pieceSnd plays per tile touched, then popSnd as the word clears, then fallSnd as the
		// tiles drop, in that order.
		Assert.Contains("sound: pieceSnd\nsound: pieceSnd\nsound: pieceSnd\nsound: popSnd\nsound: fallSnd", Heard().Replace("\r", ""));
	}

	[Fact]
	public void SwipeSkipsTilesThatAreNotNextToTheLastOrAlreadyUsed () {
		PlayLevel(5);
		Letters(1, "cat");
		Letters(3, "s");
		// The second T11 is already used and T31 is not next to T13, so both are skipped and only
		// cat counts, for 9. Taking T31 would have spelled cats, for 16.
		Run("swipe T11 T12 T11 T13 T31");
		Assert.Equal(9, Candy().score);
	}

	[Fact]
	public void WordsNotInTheFilesOrSwipedWhilePausedChangeNothing () {
		PlayLevel(5);
		Letters(2, "xqz");
		Run("swipe T21 T22 T23");
		Assert.Equal("xqz", Text("T21") + Text("T22") + Text("T23"));
		Run("tap PauseButton");
		Swipe("cat");
		Assert.Equal(0, Candy().score);
		Assert.Equal(0, Candy().numWords);
	}

	[Fact]
	public void WordsAreFoundInTheFileThatTheirLengthAndLettersChoose () {
		PlayLevel(5);
		// The words differ in first letter and in length, from 3 to 9, so each is looked up in a
		// different file, and each adds its length squared.
		foreach (string word in new[] { "ace", "cat", "zero", "adventure", "butterfly", "zucchinis", "cup" }) {
			int before = Candy().score;
			Swipe(word);
			Assert.Equal(before + word.Length * word.Length, Candy().score);
		}
		Assert.Equal(7, Candy().numWords);
	}

	[Fact]
	public void LevelCompleteSavesTheNextLevelAndItsButtonsLeadOn () {
		PlayLevel(1);
		// Level 1 needs three words, so the pop-up opens only on the third cat.
		Swipe("cat");
		Swipe("cat");
		Assert.False(Visible("levelCompletePop"));
		Heard();
		Swipe("cat");
		Assert.True(Visible("levelCompletePop") && Visible("levelCompletPlayButton"));
		Assert.Contains("sound: passLevelSnd", Heard());
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));

		Run("tap fbButton");
		Assert.Contains("opens https://www.facebook.com/ExamplePuzzlePage", Heard());
		Run("tap levelCompletPlayButton");
		Assert.True(Visible("startLevelPop"));
		Assert.Equal("Level 2", Text("LevelNameText"));
		Assert.Equal(0, Candy().score);

		PlayLevel(1);
		for (int i = 0; i < 3; i++) Swipe("cat");
		Run("tap levelCompletHomeButton");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void EachGoalHoldsTheLevelOpenUntilItIsMet () {
		// Level 3: spell ACE, 1 word, best word 5, score 10.
		PlayLevel(3);
		Swipe("cat");
		Swipe("cat");
		Assert.False(Visible("levelCompletePop"));
		Swipe("ace");
		Assert.True(Visible("levelCompletePop"));

		// Level 2: 5 words, best word 10, score 30: five three-letter words score 45 but best only 9.
		PlayLevel(2);
		for (int i = 0; i < 5; i++) Swipe("cat");
		Assert.False(Visible("levelCompletePop"));
		Swipe("cats");
		Assert.True(Visible("levelCompletePop"));
	}

	[Fact]
	public void LevelFailsWhenTheClockRunsOutAndChecksTheGoalsMet () {
		PlayLevel(3);
		Swipe("cat");
		Heard();
		// The looping timer sound starts exactly 50 seconds in, when 10 of level 3's 60 seconds
		// are left.
		Run("wait 49.5");
		Assert.DoesNotContain("timerSnd", Heard());
		Run("wait 0.5");
		Assert.Contains("sound: timerSnd (looping)", Heard());
		Run("wait 10");
		Assert.True(Visible("levelFailPop") && Visible("levelFailPlayButton"));
		Assert.Contains("sound: failLevelSnd", Heard());
		// One cat meets the one-word goal and the best-word goal, 9 over 5, but not the ACE spell
		// or the score of 10. A first fail shows no buy button.
		Assert.False(Visible("spellCheck"));
		Assert.True(Visible("numWordsCheck"));
		Assert.True(Visible("bestCheck"));
		Assert.False(Visible("scoreCheck"));
		Assert.False(Visible("buyLevelButton"));

		// Retrying resets the score and restores the full 60 seconds. Level 3's tutorial page
		// returns on retry, so it is tapped before the clock can run out.
		Run("tap levelFailPlayButton");
		Assert.True(Visible("startLevelPop"));
		Assert.Equal(0, Candy().score);
		Assert.Equal(60f, Candy().timeLeft);
		Run("tap startLevelPlayButton", "tap instTHREEButton1", "wait 60", "tap levelFailHomeButton");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void BuyButtonShowsFromTheThirdFailOfTheSameLevel () {
		PlayLevel(4);
		for (int fail = 1; fail <= 3; fail++) {
			Run("wait 15");
			// The buy button is shown and tappable only on the third fail.
			Assert.Equal(fail == 3, Visible("buyLevelButton"));
			Assert.Equal(fail == 3, Object("buyLevelButton").collider.enabled);
			Run("tap levelFailPlayButton", "tap startLevelPlayButton");
		}
		for (int i = 0; i < 10; i++) Swipe("cat");
		// After level 4 is passed, level 5's first fail shows no buy button, so the fail count
		// belongs to one level.
		Run("tap levelCompletPlayButton", "tap startLevelPlayButton", "wait 60");
		Assert.True(Visible("levelFailPop"));
		Assert.False(Visible("buyLevelButton"));
	}

	[Fact]
	public void CompletingTheLastLevelBeatsTheGame () {
		PlayLevel(75);
		// The counters are set past level 75's goals so that one swipe of zero completes the
		// level.
		Candy().numWords = 99;
		Candy().bestWord = 150;
		Candy().score = 2500;
		Heard();
		Swipe("zero");
		Assert.True(Visible("beatGamePop") && Visible("beatHomeButton"));
		Assert.Contains("sound: beatGameSnd", Heard());
		Assert.Equal("Yes", PlayerPrefs.GetString("BeatGame"));
		Run("tap beatHomeButton");
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Visible("ChampDiamond"));
	}

	[Fact]
	public void PauseStopsTheClockAndOffersResumeOrLeave () {
		PlayLevel(3);
		Swipe("ace");
		// With ace swiped on level 3, all goal checks show except score, since 9 misses 10. Five
		// seconds of pause leave the 60-second clock untouched.
		Run("tap PauseButton", "wait 5");
		Assert.True(Visible("pausePop") && Visible("pausePlayButton"));
		Assert.Equal("Spell: ACE", Text("SpellPopTextPause"));
		Assert.True(Visible("spellCheckPause") && Visible("bestCheckPause") && Visible("numWordsCheckPause"));
		Assert.False(Visible("scoreCheckPause"));
		Assert.Equal(60f, Candy().timeLeft);

		Run("tap pausePlayButton", "wait 5");
		Assert.False(Visible("pausePop"));
		Assert.Equal(55f, Candy().timeLeft);

		// Home asks for confirmation over the pause pop-up. No closes only the question, and yes
		// returns to scene 0.
		Run("tap PauseButton", "tap pauseHomeButton");
		Assert.True(Visible("surePop") && Visible("pausePop"));
		Run("tap sureNoButton");
		Assert.False(Visible("surePop"));
		Run("tap pauseHomeButton", "tap sureYesButton");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void PauseButtonDoesNothingWhileAPopUpHasPausedTheGame () {
		PlayerPrefs.SetInt("Level", 4);
		Play("challenge");
		Run("tap PauseButton");
		Assert.False(Visible("pausePop"));
		Assert.True(Visible("startLevelPop"));
	}

	[Fact]
	public void GameIsSilentWhenSoundIsOffInTheMenu () {
		// With no Level saved, the level played shows the instButton1 to 4 pages, which are tapped
		// through. The sound setting turned off in the menu silences an entire failed level.
		player = new Player();
		Run("tap settingsButton", "tap soundButton");
		Heard();
		Run("tap playButtonLev", "tap challengeButton", "tap startLevelPlayButton");
		for (int b = 1; b <= 4; b++) Run("tap instButton" + b);
		Swipe("cat");
		Run("wait 60");
		Assert.True(Visible("levelFailPop"));
		Assert.DoesNotContain("sound", Heard());
	}
}
