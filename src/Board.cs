using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The grid of letter tiles, made at start and named "T" + row + column (T11 to T55, row 1 at the
/// top). A swipe runs from tile to neighbouring tile, each tile once; on release its word goes to the
/// Dictionary, which calls Candy.WordIsGood when the word is found.
/// </summary>
public class Board : MonoBehaviour {

	public int rows = 5;
	public int columns = 5;
	// Drawn from at random; the common letters of English come up more often.
	public string letters = "eeeeeeeeeeeeaaaaaaaaaiiiiiiiiioooooooonnnnnnrrrrrrttttttllllssssuuuuddddgggbbccmmppffhhvvwwyykjxqz";
	public Tile[,] tiles;
	public List<Tile> swipe = new List<Tile>();
	public string word = string.Empty;

	void Start () {
		tiles = new Tile[rows, columns];
		for (int r = 0; r < rows; r++) {
			for (int c = 0; c < columns; c++) {
				GameObject t = new GameObject("T" + (r + 1) + (c + 1));
				t.transform.parent = transform;
				t.AddComponent<TextMesh>();
				tiles[r, c] = t.AddComponent<Tile>();
				tiles[r, c].row = r;
				tiles[r, c].column = c;
			}
		}
		RedrawBoard();
	}

	public void RedrawBoard () {
		foreach (Tile t in tiles) {
			t.GetComponent<TextMesh>().text = RandomLetter();
		}
	}

	string RandomLetter () {
		return letters[Random.Range(0, letters.Length)].ToString();
	}

	public void Press (Tile t) {
		swipe.Clear();
		if (!GameObject.Find("Candy").GetComponent<Candy>().paused) {
			AddToSwipe(t);
		}
	}

	public void Enter (Tile t) {
		if (swipe.Count == 0 || swipe.Contains(t)) return;
		Tile last = swipe[swipe.Count - 1];
		if (System.Math.Abs(t.row - last.row) <= 1 && System.Math.Abs(t.column - last.column) <= 1) {
			AddToSwipe(t);
		}
	}

	void AddToSwipe (Tile t) {
		swipe.Add(t);
		GameObject.Find("Sounds").GetComponent<Sounds>().PlayPiece();
	}

	public void Release () {
		if (swipe.Count == 0) return;
		word = string.Empty;
		foreach (Tile t in swipe) {
			word += t.GetComponent<TextMesh>().text;
		}
		GameObject.Find("Dictionary").GetComponent<Dictionary>().CheckWord(word);
		swipe.Clear();
	}

	/// <summary>
	/// Pops the swiped tiles: in each column the letters above fall into the gaps and new letters
	/// fill the top.
	/// </summary>
	public void PopWord () {
		Sounds sounds = GameObject.Find("Sounds").GetComponent<Sounds>();
		sounds.PlayPop();
		for (int c = 0; c < columns; c++) {
			List<string> kept = new List<string>();
			for (int r = rows - 1; r >= 0; r--) {
				if (!swipe.Contains(tiles[r, c])) kept.Add(tiles[r, c].GetComponent<TextMesh>().text);
			}
			for (int r = rows - 1, i = 0; r >= 0; r--, i++) {
				tiles[r, c].GetComponent<TextMesh>().text = i < kept.Count ? kept[i] : RandomLetter();
			}
		}
		sounds.PlayFalling();
	}
}
