/*
 * Plays arcade rounds through the test player and checks the 45-second clock, which stays at 45
 * while a pop-up is open. It also checks the one-time tutorial, the game-over and pause pop-ups,
 * and the top three scores saved as HighScore1 to HighScore3. Setting ArcInst1 to yes before Play
 * skips the tutorial, so the helpers reach the start pop-up directly. Every scored word is worth
 * its length squared, so cat gives 9 and cats gives 16.
 */
using UnityEngine;
using Xunit;

/// <summary>Scene 3 in arcade mode: the 45-second round, its tutorial, game over and the top three.</summary>
public class ArcadeTests : GameTest {

	void PlayArcade () {
		PlayerPrefs.SetString("ArcInst1", "yes");
		Play("arcade");
		Run("tap startLevelPlayButton");
	}

	/// <summary>Plays an arcade round that scores the given words, then lets the clock run out.</summary>
	void PlayRound (params string[] words) {
		PlayArcade();
		foreach (string w in words) Swipe(w);
		Run("wait 45");
	}

	static int[] TopThree () {
		return new[] { PlayerPrefs.GetInt("HighScore1"), PlayerPrefs.GetInt("HighScore2"), PlayerPrefs.GetInt("HighScore3") };
	}

	[Fact]
	public void ArcadeStartsWithItsPopUpAndThenRunsTheClock () {
		PlayerPrefs.SetString("ArcInst1", "yes");
		Play("arcade");
		Assert.True(Visible("startLevelPop"));
		Assert.Equal("Arcade!", Text("LevelNameText"));
		Assert.Equal("Timer Max: 45 Seconds", Text("LevelMaxTimeText"));
		// A second passes on the start pop-up without moving the clock; only the play tap starts
		// it.
		Run("wait 1");
		Assert.Equal(45f, Candy().timeLeft);
		Run("tap startLevelPlayButton", "wait 1");
		Assert.Equal(44f, Candy().timeLeft);
		Assert.False(Visible("instructionsPop1"));
	}

	[Fact]
	public void FirstArcadePlayShowsTheTutorialOnce () {
		Play("arcade");
		Assert.True(Visible("instructionsPop1"));
		Assert.False(Visible("startLevelPop"));
		// On the fourth page the clock still reads 45, because the tutorial holds it until the
		// last page's button is tapped. That tap also saves ArcInst1.
		Run("tap instButton1", "tap instButton2", "tap instButton3", "wait 1");
		Assert.True(Visible("instructionsPop4"));
		Assert.Equal(45f, Candy().timeLeft);
		Run("tap instButton4", "wait 1");
		Assert.Equal(44f, Candy().timeLeft);
		Assert.Equal("yes", PlayerPrefs.GetString("ArcInst1"));

		Play("arcade");
		Assert.False(Visible("instructionsPop1"));
		Assert.True(Visible("startLevelPop"));
	}

	[Fact]
	public void GameOverShowsTheScoreAndKeepsTheTopThreeForTheNextRun () {
		// 9 plus 16 gives 25, which beats the empty top three and takes first place.
		PlayRound("cat", "cats");
		Assert.True(Visible("gameOverPop") && Visible("gameOverPlayButton"));
		Assert.False(Visible("arcBuyLevelButton"));
		Assert.Equal("25", Text("ScoreTextGO"));
		Assert.Equal("New High Score!", Text("TryAgainTextGO"));
		Assert.Equal("1st Place!", Text("YourScoreTextGO"));
		Assert.Equal("1: 25", Text("HighScore1TextGO"));
		Assert.Contains("sound: passLevelSnd", Heard());

		Run("tap gameOverHomeButton");
		Assert.Equal(0, Application.loadedLevel);

		// A round of 9 ranks second, and the third slot still holds 0.
		PlayRound("cat");
		Assert.Equal("2nd Place!", Text("YourScoreTextGO"));
		Assert.Equal("1: 25|2: 9|3: 0", Text("HighScore1TextGO") + "|" + Text("HighScore2TextGO") + "|" + Text("HighScore3TextGO"));
		Assert.Equal(new[] { 25, 9, 0 }, TopThree());
	}

	[Fact]
	public void ArcadeRetryStartsANewRoundAtOnceOnARedrawnBoard () {
		PlayRound("cats");
		// Marks row 1 with # so the next check shows that the retry redrew the board. The new
		// round's clock starts without a start pop-up.
		Letters(1, "#####");
		Run("tap gameOverPlayButton");
		Assert.False(Visible("gameOverPop"));
		Assert.DoesNotContain("#", Text("T11") + Text("T12") + Text("T13") + Text("T14") + Text("T15"));
		Assert.Equal(0, Candy().score);
		Run("wait 1");
		Assert.Equal(44f, Candy().timeLeft);
	}

	[Fact]
	public void ScoreEntersTheTopThreeAboveTheFirstEntryItBeats () {
		PlayerPrefs.SetInt("HighScore1", 25);
		PlayerPrefs.SetInt("HighScore2", 16);
		PlayerPrefs.SetInt("HighScore3", 9);
		// A tie does not beat the entry it ties: 16 enters below the 16, above the 9.
		PlayRound("cats");
		Assert.Equal(new[] { 25, 16, 16 }, TopThree());
		Assert.Contains("sound: passLevelSnd", Heard());

		PlayRound("zebra", "cat");
		// 25 plus 9 makes 34, which beats the 25 and pushes each lower entry down, dropping the
		// old third.
		Assert.Equal(new[] { 34, 25, 16 }, TopThree());
		Assert.Equal("1st Place!", Text("YourScoreTextGO"));

		// 9 beats none of 25, 16 and 16, so the list is unchanged and failLevelSnd plays.
		PlayRound("cat");
		Assert.Equal(16, PlayerPrefs.GetInt("HighScore3"));
		Assert.Equal("Try Again!", Text("TryAgainTextGO"));
		Assert.Contains("sound: failLevelSnd", Heard());

		// A score of 0 never enters, even below a 0.
		PlayerPrefs.DeleteAll();
		PlayRound();
		Assert.Equal("Try Again!", Text("TryAgainTextGO"));
		Assert.Equal("Your Score", Text("YourScoreTextGO"));
		Assert.Contains("sound: failLevelSnd", Heard());
	}

	[Fact]
	public void ArcadePauseShowsTheScoreAndTopThreeAndResumes () {
		PlayerPrefs.SetInt("HighScore1", 30);
		PlayArcade();
		Swipe("cats");
		// The score of 16 falls between the saved 30 and the empty second slot, so the pause
		// pop-up ranks it second while the clock holds at 45.
		Run("tap PauseButton", "wait 5");
		Assert.True(Visible("arcPausePop") && Visible("ScoreTextP"));
		Assert.False(Visible("pausePop"));
		Assert.Equal("16", Text("ScoreTextP"));
		Assert.Equal("2nd Place!", Text("YourScoreTextP"));
		Assert.Equal("1: 30", Text("HighScore1TextP"));
		Assert.Equal(45f, Candy().timeLeft);

		Run("tap pausePlayButton", "wait 5");
		Assert.False(Visible("arcPausePop"));
		Assert.Equal(40f, Candy().timeLeft);
	}
}
