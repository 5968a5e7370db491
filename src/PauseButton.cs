using UnityEngine;

/// <summary>
/// Sits on the in-game pause button and opens the pause screen for the level set by SetPauseLevel.
/// </summary>
public class PauseButton : MonoBehaviour {
	
	public GameObject pauseButton;
	public int pLevel;
	public bool pause = false;
	
	public void SetPauseLevel(int p){
		pLevel = p;
	}
	
	public void SetPaused(bool p){
		pause = p;
	}
	
	void OnMouseDown(){
		renderer.material.SetColor("_Color", new Color(1f, 1f, 1f, 0.5f));
	}
	
	void OnMouseUp(){
		renderer.material.SetColor("_Color", Color.white);
		
		// Taps while pause is true are ignored; other scripts set pause through SetPaused, so
		// repeated taps do not open the screen again.
		if(pause == false){
			GameObject.Find("Candy").GetComponent<Candy>().PauseScreen(pLevel);
		}
		
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
