using UnityEngine;

/// <summary>
/// One letter tile of the Board, whose TextMesh holds the letter. It hands the swipe to the Board.
/// </summary>
public class Tile : MonoBehaviour {

	public int row;
	public int column;

	void OnMouseDown () {
		GameObject.Find("Board").GetComponent<Board>().Press(this);
	}

	void OnMouseEnter () {
		GameObject.Find("Board").GetComponent<Board>().Enter(this);
	}

	void OnMouseUp () {
		GameObject.Find("Board").GetComponent<Board>().Release();
	}
}
