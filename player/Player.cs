// The start: a console stand-in for the Unity player, which is not here. It builds each scene's
// objects from the table below, wires the scripts' public fields, calls Start once and Update each
// frame, loads the scene that Application.LoadLevel asks for, and takes typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Constructing a Player loads scene 0. Loading rebuilds GameObject.scene from the scenes table,
/// wires each script's public fields by reflection, and sends Start to every script not yet
/// started. Run takes one console command: tap and swipe send mouse messages to objects that can be
/// tapped, wait sends Update to every script for a number of fixed frames, and show prints what is
/// visible. A scene asked for through Application.LoadLevel replaces the current one only when
/// LoadAsked runs, at the end of a load or a command. Main reads lines until input ends or a line
/// is "quit", and prints any exception's message instead of stopping.
/// </summary>
public class Player {

	// One line an object: name, parent, tag. A name that starts with '~' has its renderer and
	// collider off from the start (nothing to draw or tap). An object whose name is a script's
	// carries that script, a tagged one the scene's button script, and one whose name holds "Text"
	// a TextMesh.
	static readonly string[][] scenes = {
		new[] {
			"~CheckRate", "~HomeSounds", "sparkle", "sparkleNext", "sparkleT", "sparkleB", "sparkleL", "sparkleR",
			"~ChampDiamond", "playPopUp", "playButtonLev playPopUp PlayButtonLev",
			"settingsButton - SettingsButton", "hiddenButtons settingsButton", "howToButton hiddenButtons HowToButton",
			"soundButton hiddenButtons SoundButton", "fbButton hiddenButtons FacebookButton",
			"popUps", "modePop popUps", "arcadeButton modePop ArcadeButton", "challengeButton modePop ChallengeButton",
			"ratePop popUps", "rateButton ratePop Rate", "rateLaterButton ratePop RateLater",
			"instructionsPop1 popUps", "instButton1 instructionsPop1 NextButton1",
			"instructionsPop2 popUps", "instButton2 instructionsPop2 NextButton2",
			"instructionsPop3 popUps", "instButton3 instructionsPop3 NextButton3",
			"instructionsPop4 popUps", "instButton4 instructionsPop4 NextButton4",
			"instructionsPop5 popUps", "instButton5 instructionsPop5 NextButton5",
			"instructionsPop6 popUps", "instButton6 instructionsPop6 NextButton6",
			"instructionsPop7 popUps", "instButton7 instructionsPop7 NextButton7",
			"instructionsPop8 popUps", "instButton8 instructionsPop8 OkButton8",
		},
		new[] { "~Loading" },
		new[] { "~LoadingArcade" },
		new[] {
			"~Levels", "~Dictionary", "~Sounds", "~InAppPurchases", "PauseButton", "~Board",
			"~PopWindows", "popWindows PopWindows", "testCube popWindows", "buttonCube popWindows",
			"startLevelPop popWindows", "LevelNameText startLevelPop", "LevelDescriptionText startLevelPop",
			"SpellPopText startLevelPop", "NumWordsPopText startLevelPop", "BestScorePopText startLevelPop",
			"TotScorePopText startLevelPop", "LevelMaxTimeText startLevelPop", "letterCube startLevelPop",
			"startLevelPlayButton startLevelPop StartLevPlay",
			"levelCompletePop popWindows", "SpellPopTextComp levelCompletePop", "NumWordsPopTextComp levelCompletePop",
			"BestScorePopTextComp levelCompletePop", "TotScorePopTextComp levelCompletePop",
			"letterCubeComplete levelCompletePop", "levelCompletPlayButton levelCompletePop CompleteLevPlay",
			"levelCompletHomeButton levelCompletePop CompleteLevHome", "fbButton levelCompletePop FacebookButton",
			"levelFailPop popWindows", "SpellPopTextFail levelFailPop", "NumWordsPopTextFail levelFailPop",
			"BestScorePopTextFail levelFailPop", "TotScorePopTextFail levelFailPop", "letterCubeFail levelFailPop",
			"spellCheck levelFailPop", "numWordsCheck levelFailPop", "bestCheck levelFailPop", "scoreCheck levelFailPop",
			"levelFailPlayButton levelFailPop FailLevRetry", "levelFailHomeButton levelFailPop CompleteLevHome",
			"buyLevelButton levelFailPop BuyLevelButton",
			"pausePop popWindows", "SpellPopTextPause pausePop", "NumWordsPopTextPause pausePop",
			"BestScorePopTextPause pausePop", "TotScorePopTextPause pausePop", "letterCubePause pausePop",
			"spellCheckPause pausePop", "numWordsCheckPause pausePop", "bestCheckPause pausePop", "scoreCheckPause pausePop",
			"pausePlayButton pausePop PauseResume", "pauseHomeButton pausePop PauseEndButton",
			"arcPausePop popWindows", "YourScoreTextP arcPausePop", "ScoreTextP arcPausePop",
			"HighScore1TextP arcPausePop", "HighScore2TextP arcPausePop", "HighScore3TextP arcPausePop",
			"surePop popWindows", "sureYesButton surePop SureYes", "sureNoButton surePop SureNo",
			"beatGamePop popWindows", "beatHomeButton beatGamePop BeatHomeButton",
			"gameOverPop popWindows", "TryAgainTextGO gameOverPop", "YourScoreTextGO gameOverPop", "ScoreTextGO gameOverPop",
			"HighScore1TextGO gameOverPop", "HighScore2TextGO gameOverPop", "HighScore3TextGO gameOverPop",
			"gameOverPlayButton gameOverPop ArcadeRetryButton", "gameOverHomeButton gameOverPop CompleteLevHome",
			"arcBuyLevelButton gameOverPop",
			"instructionsPop1 popWindows", "instButton1 instructionsPop1 instNext1",
			"instructionsPop2 popWindows", "instButton2 instructionsPop2 instNext2",
			"instructionsPop3 popWindows", "instButton3 instructionsPop3 instNext3",
			"instructionsPop4 popWindows", "instButton4 instructionsPop4 instOk4",
			"instructionsTWOPop1 popWindows", "instTWOButton1 instructionsTWOPop1 instTWOnext1",
			"instructionsTWOPop2 popWindows", "instTWOButton2 instructionsTWOPop2 instTWOnext2",
			"instructionsTWOPop3 popWindows", "instTWOButton3 instructionsTWOPop3 instTWOok",
			"instructionsTHREEPop1 popWindows", "instTHREEButton1 instructionsTHREEPop1 instTHREEok",
			"instructionsLEV9Pop popWindows", "instLEV9Button instructionsLEV9Pop instLEV9ok",
			"~Candy",
		},
	};
	/// <summary>
	/// Indexed by scene number; only lines with a third field use it, and the lines of scenes 1 and
	/// 2 have none, so their null entries are never added.
	/// </summary>
	static readonly Type[] buttonScripts = { typeof(MainMenu), null, null, typeof(PopWindows) };

	/// <summary>One frame of Update, in seconds.</summary>
	public const float frame = 0.125f;

	/// <summary>
	/// Holds each script that has had Start, so a later StartScripts starts only scripts added
	/// since, such as the tiles that Board makes in its own Start.
	/// </summary>
	HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

	public Player () {
		// The menu, scene 0, comes first.
		Load(0);
	}

	public void Load (int index) {
		Console.WriteLine("scene " + index + " loads");
		// Clearing levelToLoad before the new scene's Start runs means that LoadAsked acts only on
		// a LoadLevel made during or after this load.
		GameObject.scene.Clear();
		Application.levelToLoad = -1;
		Application.loadedLevel = index;
		foreach (string line in scenes[index]) {
			// For "playButtonLev playPopUp PlayButtonLev" this gives the name playButtonLev,
			// parent playPopUp and tag PlayButtonLev, and the object gets this scene's button
			// script.
			string[] f = line.Split(' ');
			GameObject go = new GameObject(f[0].TrimStart('~'));
			go.renderer.enabled = go.collider.enabled = !f[0].StartsWith("~");
			// "-" means no parent while still letting a tag follow, as in settingsButton. The
			// parent must come on an earlier line, otherwise Find gives null and .transform
			// throws.
			if (f.Length > 1 && f[1] != "-") go.transform.parent = GameObject.Find(f[1]).transform;
			if (f.Length > 2) {
				go.tag = f[2];
				go.AddComponent(buttonScripts[index]);
			}
			if (go.name.Contains("Text")) go.AddComponent<TextMesh>();
			// The lookup is by exact, case-sensitive name, so "PopWindows" gets the PopWindows
			// script and "popWindows" gets none.
			Type script = typeof(Candy).Assembly.GetType(go.name);
			if (script != null && script.IsSubclassOf(typeof(MonoBehaviour))) go.AddComponent(script);
		}
		// Wiring waits until every object exists, so a field can name an object from a later line.
		foreach (GameObject go in GameObject.scene.ToList()) {
			foreach (MonoBehaviour s in go.GetComponents<MonoBehaviour>()) {
				Wire(s);
			}
		}
		// Start runs after wiring, so the fields are set when Start reads them.
		StartScripts();
		LoadAsked();
	}

	static void Wire (MonoBehaviour s) {
		foreach (FieldInfo f in s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			// A GameObject field gets the object named like the field, or null; unlike Find, this
			// match includes inactive objects.
			if (f.FieldType == typeof(GameObject)) f.SetValue(s, GameObject.scene.Find(g => g.name == f.Name));
			if (f.FieldType == typeof(AudioSource)) f.SetValue(s, s.gameObject.AddComponent<AudioSource>());
			// The clip takes the field's name, which is what the console prints when it plays.
			if (f.FieldType == typeof(AudioClip)) f.SetValue(s, new AudioClip { name = f.Name });
		}
	}

	void LoadAsked () {
		// Load itself ends here, so a LoadLevel made in a Start loads that scene next, until none
		// is pending.
		if (Application.levelToLoad >= 0) Load(Application.levelToLoad);
	}

	static List<MonoBehaviour> Scripts () {
		// Gathered fresh on each call, including scripts on inactive objects.
		return GameObject.scene.ToList().SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList();
	}

	void StartScripts () {
		foreach (MonoBehaviour s in Scripts()) {
			if (started.Add(s)) Send(s, "Start");
		}
	}

	/// <summary>The script's method for the message, else null: like Unity, one declared on a base
	/// class of the script counts, private or not.</summary>
	static MethodInfo Message (MonoBehaviour s, string message) {
		MethodInfo m = null;
		// Walks up from the script's own type because GetMethod does not find a private method
		// declared on a base class.
		for (Type t = s.GetType(); m == null && t != null; t = t.BaseType) {
			m = t.GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		}
		return m;
	}

	static void Send (MonoBehaviour s, string message) {
		MethodInfo m = Message(s, message);
		// DoNotWrapExceptions lets a script's exception reach Main's catch unwrapped, so its own
		// message is printed.
		if (m != null) m.Invoke(s, BindingFlags.DoNotWrapExceptions, null, null, null);
	}

	static void Send (GameObject go, string message) {
		// Every script on the object gets the message.
		foreach (MonoBehaviour s in go.GetComponents<MonoBehaviour>()) Send(s, message);
	}

	/// <summary>An active object whose collider takes taps, else null.</summary>
	static GameObject Touch (string name) {
		GameObject go = GameObject.Find(name);
		// Find skips inactive objects, so a name inside a hidden pop-up is refused, as is one
		// whose collider is off.
		if (go != null && go.collider.enabled) return go;
		Console.WriteLine(name + " can't be tapped now");
		return null;
	}

	public void Run (string command) {
		// Extra spaces are ignored. A command missing its name or number throws, and Main prints
		// the error.
		string[] w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		if (w[0] == "tap") {
			GameObject go = Touch(w[1]);
			if (go != null) {
				// A tap is a press and a release on the same object.
				Send(go, "OnMouseDown");
				Send(go, "OnMouseUp");
			}
		} else if (w[0] == "swipe") {
			// Unity sends OnMouseUp to the object that was pressed.
			GameObject first = Touch(w[1]);
			if (first == null) return;
			Send(first, "OnMouseDown");
			// "swipe T11 T12 T22" sends OnMouseEnter to T12 and then T22; names that can't be
			// tapped are skipped.
			foreach (string name in w.Skip(2)) {
				GameObject go = Touch(name);
				if (go != null) Send(go, "OnMouseEnter");
			}
			Send(first, "OnMouseUp");
		} else if (w[0] == "wait") {
			Time.deltaTime = frame;
			// Seconds over frame, rounded: "wait 1" runs 8 frames, and "wait 0.05" (0.4 frames)
			// runs none. A LoadLevel made during these frames waits until all of them have run.
			for (int i = (int)Math.Round(float.Parse(w[1], CultureInfo.InvariantCulture) / frame); i > 0; i--) {
				// Scripts made in the last frame get Start before their first Update.
				StartScripts();
				foreach (MonoBehaviour s in Scripts()) Send(s, "Update");
			}
		} else if (w[0] == "show") {
			Show();
		} else {
			// Any other word, including the "help" that Main sends first, prints the commands.
			Console.WriteLine("commands: tap NAME, swipe TILE TILE ..., wait SECONDS, show, quit");
		}
		// A scene asked for by the command loads only now, after the whole command.
		LoadAsked();
	}

	static void Show () {
		Console.WriteLine("scene " + Application.loadedLevel);
		// Tiles are left out here because the board's rows are printed below.
		List<GameObject> seen = GameObject.scene.FindAll(g => g.activeInHierarchy && g.renderer.enabled && g.GetComponent<Tile>() == null);
		Console.WriteLine("visible: " + string.Join(" ", seen.Where(g => g.GetComponent<TextMesh>() == null)
			.Select(g => g.name + (string.IsNullOrEmpty(g.renderer.material.name) ? "" : "(" + g.renderer.material.name + ")"))));
		foreach (GameObject g in seen.Where(g => g.GetComponent<TextMesh>() != null)) {
			Console.WriteLine("  " + g.name + ": " + g.GetComponent<TextMesh>().text + ColorName(g.renderer.material.color));
		}
		Console.WriteLine("can tap: " + string.Join(" ", GameObject.scene.Where(g => g.activeInHierarchy && g.collider.enabled
			&& g.GetComponent<Tile>() == null && g.GetComponents<MonoBehaviour>().Any(s => Message(s, "OnMouseUp") != null))
			.Select(g => g.name)));
		GameObject board = GameObject.Find("Board");
		if (board == null) return;
		// GroupBy keeps the order of first appearance; tiles come in creation order, so rows print
		// top first.
		foreach (Tile[] row in board.GetComponentsInChildren<Tile>().GroupBy(t => t.row).Select(r => r.ToArray())) {
			Console.WriteLine("  " + string.Join("  ", row.Select(t => t.gameObject.name + " " + t.GetComponent<TextMesh>().text)));
		}
		// Candy is read only in a scene that has a Board.
		Candy candy = GameObject.Find("Candy").GetComponent<Candy>();
		Console.WriteLine("score " + candy.score + ", words " + candy.numWords + ", best word " + candy.bestWord
			+ ", time left " + Math.Ceiling(candy.timeLeft) + " s" + (candy.paused ? " (paused)" : ""));
	}

	static string ColorName (Color c) {
		// Equals compares all four channels exactly, so only these three exact colours get a name.
		if (c.Equals(Color.red)) return " (red)";
		if (c.Equals(Color.green)) return " (green)";
		if (c.Equals(Color.yellow)) return " (yellow)";
		return string.Empty;
	}

	static void Main () {
		Player player = new Player();
		player.Run("help");
		string line;
		// A "quit" with spaces around it also ends the loop.
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
			try {
				player.Run(line);
			} catch (Exception e) {
				Console.WriteLine("error: " + e.Message);
			}
		}
	}
}
