/*
 * Builds a new Player for each menu start, with PlayerPrefs set beforehand to stand for earlier
 * visits. It checks what the menu shows: pop-ups hidden at start, the saved sound icon, the
 * champion badge, the rate pop-up's schedule, the settings and how-to buttons, and the mode
 * pop-up. The last two tests follow each mode's loading scene through its saved counters to scene
 * 3 and the banner ad.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Scene 0, the menu, and the loading scenes 1 and 2.</summary>
public class MenuTests : GameTest {

	[Fact]
	public void MenuStartHidesThePopUpsAndShowsTheSavedSoundIcon () {
		PlayerPrefs.SetString("SoundSetting", "Off");
		player = new Player();
		foreach (string name in new[] { "instructionsPop1", "instructionsPop8", "instButton8", "modePop", "challengeButton",
			"ratePop", "hiddenButtons", "soundButton", "ChampDiamond", "sparkleT" }) {
			Assert.False(Visible(name), name);
		}
		Assert.False(Object("challengeButton").collider.enabled);
		Assert.True(Visible("playButtonLev"));
		Assert.Equal("IconSoundOff", Object("soundButton").renderer.material.name);

		// With nothing saved, the menu falls back to sound on and writes On to SoundSetting.
		PlayerPrefs.DeleteAll();
		player = new Player();
		Assert.Equal("IconSoundOn", Object("soundButton").renderer.material.name);
		Assert.Equal("On", PlayerPrefs.GetString("SoundSetting"));
	}

	[Fact]
	public void ChampionBadgeShowsOnlyAfterTheGameIsBeaten () {
		player = new Player();
		Assert.False(Visible("ChampDiamond"));
		PlayerPrefs.SetString("BeatGame", "Yes");
		player = new Player();
		Assert.True(Visible("ChampDiamond"));
	}

	[Fact]
	public void RatePopUpShowsOnTheTenthTwentiethAndFortiethStartUnlessRated () {
		List<int> shown = new List<int>();
		// Each new Player is one more menu start counted in PlayerPrefs. The pop-up appears on the
		// 10th, 20th and 40th starts but not on the 30th or 41st.
		for (int start = 1; start <= 41; start++) {
			player = new Player();
			if (Visible("ratePop")) shown.Add(start);
		}
		Assert.Equal(new[] { 10, 20, 40 }, shown);

		// TimesPlayed 9 makes the next start the 10th, yet the saved rated flag keeps the pop-up
		// hidden.
		PlayerPrefs.SetInt("TimesPlayed", 9);
		PlayerPrefs.SetString("rated", "yes");
		player = new Player();
		Assert.False(Visible("ratePop"));
	}

	[Fact]
	public void SoundButtonFlipsTheSavedSettingTheIconAndTheMenuSounds () {
		PlayerPrefs.SetString("SoundSetting", "Off");
		player = new Player();
		Heard();
		// With sound saved as off, opening settings prints nothing, and turning sound on plays
		// popupSnd at once.
		Run("tap settingsButton");
		Assert.Equal("", Heard());
		Run("tap soundButton");
		Assert.Equal("On", PlayerPrefs.GetString("SoundSetting"));
		Assert.Equal("IconSoundOn", Object("soundButton").renderer.material.name);
		Assert.Contains("sound: popupSnd", Heard());

		Run("tap soundButton");
		Assert.Equal("Off", PlayerPrefs.GetString("SoundSetting"));
		Assert.Equal("IconSoundOff", Object("soundButton").renderer.material.name);
		Run("tap howToButton");
		Assert.Equal("", Heard());
	}

	[Fact]
	public void SettingsButtonShowsThenHidesTheHiddenButtons () {
		player = new Player();
		Run("tap settingsButton");
		Assert.True(Visible("howToButton") && Visible("soundButton") && Visible("fbButton"));
		// fbButton's collider follows its visibility, so it can only be tapped while shown.
		Assert.True(Object("fbButton").collider.enabled);
		Assert.Equal("IconSettingsTrans", Object("settingsButton").renderer.material.name);

		Run("tap settingsButton");
		Assert.False(Visible("howToButton") || Visible("soundButton") || Visible("fbButton"));
		Assert.False(Object("fbButton").collider.enabled);
		Assert.Equal("IconSettings", Object("settingsButton").renderer.material.name);
	}

	[Fact]
	public void HowToLeadsThroughTheEightPages () {
		player = new Player();
		Run("tap settingsButton", "tap howToButton");
		Assert.True(Visible("instructionsPop1"));
		// Each page's button hides its own page and shows the next one. The eighth closes the
		// how-to and disables its button.
		for (int page = 1; page <= 7; page++) {
			Run("tap instButton" + page);
			Assert.False(Visible("instructionsPop" + page));
			Assert.True(Visible("instructionsPop" + (page + 1)));
		}
		Run("tap instButton8");
		Assert.False(Visible("instructionsPop8"));
		Assert.False(Object("instButton8").collider.enabled);
	}

	[Fact]
	public void PlayShowsTheModePopUpAndEachModeLoadsItsScene () {
		player = new Player();
		Run("tap playButtonLev");
		Assert.True(Visible("modePop") && Visible("arcadeButton"));
		Assert.True(Object("sparkleT").activeSelf && Object("sparkleR").activeSelf);
		Run("tap arcadeButton");
		// Arcade goes through loading scene 2, and challenge goes through scene 1.
		Assert.Contains("scene 2 loads", Heard());

		Play("challenge");
		Assert.Contains("scene 1 loads", Heard());
	}

	[Fact]
	public void FacebookButtonOpensItsPage () {
		player = new Player();
		Run("tap settingsButton", "tap fbButton");
		Assert.Contains("opens https://www.facebook.com/BlingwordGame", Heard());
	}

	[Fact]
	public void RateOpensTheStoreAndNeverAsksAgainWhileLaterOnlyHides () {
		PlayerPrefs.SetInt("TimesPlayed", 9);
		player = new Player();
		// TimesPlayed 9 makes this the 10th start. Later hides the pop-up but leaves rated empty.
		Run("tap rateLaterButton");
		Assert.False(Visible("ratePop"));
		Assert.Equal("", PlayerPrefs.GetString("rated"));

		PlayerPrefs.SetInt("TimesPlayed", 19);
		player = new Player();
		// Rating opens the store page and saves rated as yes, which keeps the pop-up away on the
		// 40th start below.
		Run("tap rateButton");
		Assert.Contains("opens market://details?id=com.quaroria.blingwordfree", Heard());
		Assert.Equal("yes", PlayerPrefs.GetString("rated"));
		Assert.False(Visible("ratePop"));

		PlayerPrefs.SetInt("TimesPlayed", 39);
		player = new Player();
		Assert.False(Visible("ratePop"));
	}

	[Fact]
	public void ChallengeLoadingCountsThePlayLoadsTheGameAndShowsABanner () {
		// The challenge loading scene saves Arcade as no, raises NumSavePlays from 4 to 5, and
		// goes on to scene 3.
		PlayerPrefs.SetInt("NumSavePlays", 4);
		Play("challenge");
		Assert.Equal("no", PlayerPrefs.GetString("Arcade"));
		Assert.Equal(5, PlayerPrefs.GetInt("NumSavePlays"));
		Assert.Equal(3, Application.loadedLevel);
		Assert.Contains("ad network: loads and shows a smart banner (YOUR_AD_UNIT_ID) at the bottom", Heard());
		// Loading again still loads and shows a banner, but prints no line starting with ad
		// network: makes.
		Play("challenge");
		string again = Heard();
		Assert.Contains("ad network: loads and shows", again);
		Assert.DoesNotContain("ad network: makes", again);
	}

	[Fact]
	public void ArcadeLoadingCountsThePlayLoadsTheGameAndShowsABanner () {
		Play("arcade");
		// The arcade loading scene saves Arcade as yes and counts its first play in NumArcPlays.
		Assert.Equal("yes", PlayerPrefs.GetString("Arcade"));
		Assert.Equal(1, PlayerPrefs.GetInt("NumArcPlays"));
		Assert.Equal(3, Application.loadedLevel);
		Assert.Contains("ad network: loads and shows a smart banner", Heard());
		Play("challenge");
		Play("arcade");
		string again = Heard();
		Assert.Contains("ad network: loads and shows", again);
		Assert.DoesNotContain("ad network: makes", again);
	}
}
