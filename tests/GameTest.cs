using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty PlayerPrefs store and a fresh visit, and reads what a person would
/// see or hear from the console.
/// </summary>
public class GameTest {
	StringWriter console = new StringWriter();
	protected Player player;

	public GameTest () {
		PlayerPrefs.DeleteAll();
		new Candy().ResetPlayedStartupSound();
		Console.SetOut(console);
	}

	protected void Run (params string[] commands) {
		foreach (string c in commands) player.Run(c);
	}

	/// <summary>What was printed since the last call.</summary>
	protected string Heard () {
		string s = console.ToString();
		console.GetStringBuilder().Clear();
		return s;
	}

	protected static GameObject Object (string name) {
		return GameObject.scene.Find(g => g.name == name);
	}

	protected static bool Visible (string name) {
		return Object(name).activeInHierarchy && Object(name).renderer.enabled;
	}

	protected static string Text (string name) {
		return Object(name).GetComponent<TextMesh>().text;
	}

	protected static Candy Candy () {
		return Object("Candy").GetComponent<Candy>();
	}

	/// <summary>Starts the game scene the way the menu's buttons do.</summary>
	protected void Play (string mode) {
		player = new Player();
		Run("tap playButtonLev", "tap " + mode + "Button");
	}

	/// <summary>Sets the level, starts it from the menu and taps through its tutorial pages.</summary>
	protected void PlayLevel (int level) {
		PlayerPrefs.SetInt("Level", level);
		Play("challenge");
		Run("tap startLevelPlayButton");
		foreach (string b in new[] { "instButton1", "instButton2", "instButton3", "instButton4", "instTWOButton1",
			"instTWOButton2", "instTWOButton3", "instTHREEButton1", "instLEV9Button" }) {
			if (Object(b).collider.enabled) Run("tap " + b);
		}
	}

	/// <summary>Writes letters on a row of tiles, from its first column on.</summary>
	protected static void Letters (int row, string letters) {
		for (int c = 0; c < letters.Length; c++) {
			Object("T" + row + (c + 1)).GetComponent<TextMesh>().text = letters[c].ToString();
		}
	}

	/// <summary>Writes the word on the board, row by row and back and forth, and swipes it.</summary>
	protected void Swipe (string word) {
		string tiles = string.Empty;
		for (int i = 0; i < word.Length; i++) {
			int row = i / 5 + 1;
			string tile = "T" + row + (row % 2 == 1 ? i % 5 + 1 : 5 - i % 5);
			Object(tile).GetComponent<TextMesh>().text = word[i].ToString();
			tiles += " " + tile;
		}
		Run("swipe" + tiles);
	}
}
