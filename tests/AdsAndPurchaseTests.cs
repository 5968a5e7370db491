/*
 * Checks through the test player when interstitial ads load and show, that a static flag silences
 * all ad output, which taps report analytics events, when the start-up sound plays, and what the
 * bought continue does. Heard clears the captured console on each call, so each assertion sees
 * only what was printed since the previous Heard.
 */
using UnityEngine;
using Xunit;

/// <summary>Interstitial ads, analytics, the start-up sound and the bought level.</summary>
public class AdsAndPurchaseTests : GameTest {

	const string shown = "ad network: shows interstitial";

	/// <summary>Lets the clock of the level that is playing run out three times in a row, retrying between.</summary>
	void FailThreeTimes (string wait) {
		// The first wait fails the level once, and each loop pass retries and fails it again. This
		// leaves the fail pop-up open after the third fail, which is when the buy button appears.
		Run(wait);
		for (int i = 0; i < 2; i++) Run("tap levelFailPlayButton", "tap startLevelPlayButton", wait);
	}

	[Fact]
	public void InterstitialLoadsOnPlayAndShowsAfterEveryThirdLevelOrOnTheWayHome () {
		PlayerPrefs.SetInt("Level", 3);
		Play("challenge");
		Heard();
		Run("tap startLevelPlayButton", "tap instTHREEButton1");
		Assert.Contains("ad network: loads interstitial (YOUR_AD_UNIT_ID)", Heard());
		// One ace scores 9, short of level 3's score goal of 10, so the second swipe is the one
		// that completes the level.
		Swipe("ace");
		Swipe("ace");
		Run("tap levelCompletPlayButton");
		Assert.Contains(shown, Heard());

		Run("tap startLevelPlayButton");
		for (int i = 0; i < 10; i++) Swipe("cat");
		Run("tap levelCompletPlayButton");
		Assert.DoesNotContain(shown, Heard());

		// Level 5's 60-second clock runs out, and going home from the fail pop-up shows the
		// interstitial.
		Run("tap startLevelPlayButton", "wait 60", "tap levelFailHomeButton");
		Assert.Contains(shown, Heard());
	}

	[Fact]
	public void NoAdLoadsOrShowsWhileAdsAreBlocked () {
		// blockAds is static and outlives this test, so the finally block resets it even when an
		// assertion throws.
		LoadingArcade.blockAds = true;
		try {
			PlayerPrefs.SetString("ArcInst1", "yes");
			Play("arcade");
			Run("tap startLevelPlayButton", "wait 45", "tap gameOverHomeButton");
			Assert.DoesNotContain("ad network", Heard());
		} finally {
			LoadingArcade.blockAds = false;
		}
	}

	[Fact]
	public void ReportingButtonsHandTheirEventsToAnalytics () {
		PlayLevel(4);
		Assert.Contains("analytics: TotalGamePlays", Heard());
		Run("wait 15", "tap levelFailPlayButton");
		// Dropping carriage returns lets the two-line expectation match CRLF output. The retry
		// event must come directly before the play count.
		Assert.Contains("analytics: PlayAfterFailLevel\nanalytics: TotalGamePlays", Heard().Replace("\r", ""));
		Run("tap startLevelPlayButton");
		for (int i = 0; i < 10; i++) Swipe("cat");
		Run("tap fbButton");
		Assert.Contains("analytics: PressedFacebookButton", Heard());
		Run("tap levelCompletPlayButton");
		Assert.Contains("analytics: PlayAfterCompletedLevel\nanalytics: TotalGamePlays", Heard().Replace("\r", ""));

		PlayerPrefs.SetString("ArcInst1", "yes");
		Play("arcade");
		Run("tap startLevelPlayButton", "wait 45", "tap gameOverPlayButton");
		Assert.Contains("analytics: ReplayArcade\nanalytics: TotalGamePlays", Heard().Replace("\r", ""));
	}

	[Fact]
	public void StartUpSoundPlaysOnceAVisitToTheGame () {
		PlayLevel(4);
		Assert.Contains("sound: sweetSnd", Heard());
		Run("wait 15", "tap levelFailPlayButton", "tap startLevelPlayButton");
		for (int i = 0; i < 10; i++) Swipe("cat");
		Run("tap levelCompletPlayButton");
		Assert.DoesNotContain("sweetSnd", Heard());

		// These taps reuse the same player instead of calling Play, yet going home and back still
		// counts as a new visit. ArcInst1 is unset, so the four arcade tutorial pages must be
		// tapped.
		Run("tap startLevelPlayButton", "tap PauseButton", "tap pauseHomeButton", "tap sureYesButton");
		Run("tap playButtonLev", "tap arcadeButton", "tap instButton1", "tap instButton2", "tap instButton3", "tap instButton4");
		Assert.Contains("sound: sweetSnd", Heard());
		Run("wait 45", "tap gameOverPlayButton");
		Assert.DoesNotContain("sweetSnd", Heard());
	}

	[Fact]
	public void BuyingTheContinueAnswersUnpaidAndLeavesTheLevel () {
		PlayLevel(4);
		FailThreeTimes("wait 15");
		Run("tap buyLevelButton");
		Assert.Contains("store: continue1 not paid", Heard());
		Assert.True(Visible("levelFailPop") && Visible("buyLevelButton"));
		Assert.Equal(4, PlayerPrefs.GetInt("Level"));
		Assert.Equal(4, Candy().level);
	}

	[Fact]
	public void PaidContinueCountsTheFailedLevelAsPassed () {
		PlayLevel(4);
		FailThreeTimes("wait 15");
		Store.Grant("continue1");
		Run("tap buyLevelButton");
		Assert.Equal(5, PlayerPrefs.GetInt("Level"));
		Assert.True(Visible("levelCompletePop"));
		Assert.False(Visible("levelFailPop"));
		Run("tap levelCompletPlayButton");
		Assert.True(Visible("startLevelPop"));
		Assert.Equal("Level 5", Text("LevelNameText"));

		// A paid continue on level 75 beats the game instead, and Level stays at 75.
		PlayLevel(75);
		FailThreeTimes("wait 99");
		Store.Grant("continue1");
		Run("tap buyLevelButton");
		Assert.True(Visible("beatGamePop"));
		Assert.Equal("Yes", PlayerPrefs.GetString("BeatGame"));
		Assert.Equal(75, PlayerPrefs.GetInt("Level"));
	}
}
