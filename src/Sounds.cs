/*
 * Plays sound effects through one AudioSource and a looping timer sound through a second, gated by
 * the soundIsOn flag. Start loads the flag from the PlayerPrefs key SoundSetting, and
 * SetSoundSetting toggles it and saves it, so the play methods do nothing while sound is off.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class Sounds : MonoBehaviour {

	public AudioSource audio;
	public AudioSource audioLoop;

	//Sounds
	public AudioClip sweetSnd;
	public AudioClip popSnd;
	public AudioClip dingSnd;
	public AudioClip pieceSnd;
	public AudioClip fallSnd;
	public AudioClip buttonSnd;
	public AudioClip popupSnd;
	public AudioClip passLevelSnd;
	public AudioClip failLevelSnd;
	public AudioClip timerSnd;
	public AudioClip beatGameSnd;

	//Sound
	public bool soundIsOn = true;

	public void GetSoundSetting(){
		string s = PlayerPrefs.GetString("SoundSetting");
		// With no stored value, the setting defaults to On and saves that.
		if( s == string.Empty ){
			s = "On";
			PlayerPrefs.SetString("SoundSetting", "On");
		}
		if( s == "On" ){
			soundIsOn = true;
		}
		else if( s == "Off" ){
			soundIsOn = false;
		}
	}
	
	public void SetSoundSetting(){
		// Flips the flag and stores the new state for later GetSoundSetting calls.
		if( soundIsOn ){
			soundIsOn = false;
			PlayerPrefs.SetString("SoundSetting", "Off");
		}
		else if( soundIsOn == false ){
			soundIsOn = true;
			PlayerPrefs.SetString("SoundSetting", "On");
		}
	}

	public void PlaySweet(){
		if( soundIsOn )
			audio.PlayOneShot(sweetSnd, 0.5f);
	}

	public void PlayPop(){
		if( soundIsOn )
			audio.PlayOneShot(popSnd, 0.8f);
	}

	public void PlayDing(){
		if( soundIsOn )
			audio.PlayOneShot(dingSnd, 0.6f);
	}

	public void PlayPiece(){
		if( soundIsOn )
			audio.PlayOneShot(pieceSnd, 0.1f);
	}

	public void PlayFalling(){
		if( soundIsOn )
			audio.PlayOneShot(fallSnd, 1.0f);
	}

	public void PlayPopUp(){
		if( soundIsOn )
			audio.PlayOneShot(popupSnd, 0.3f);
	}

	public void PlayButton(){
		if( soundIsOn )
			audio.PlayOneShot(buttonSnd, 0.2f);
	}

	public void PlayPassLevel(){
		if( soundIsOn )
			audio.PlayOneShot(passLevelSnd, 1.0f);
	}

	public void PlayFailLevel(){
		if( soundIsOn )
			audio.PlayOneShot(failLevelSnd, 1.0f);
	}

	public void PlayBeatGame(){
		if( soundIsOn )
			audio.PlayOneShot(beatGameSnd, 1.0f);
	}

	public void PlayTimer(){
		if(soundIsOn){
			// The timer replaces audioLoop's clip and repeats until StopTimer is called.
			audioLoop.loop = true;
			audioLoop.clip = timerSnd;
			audioLoop.Play();
			audioLoop.volume = 0.1f;
		}
	}

	public void StopTimer(){
		// Stops whether or not sound is on, so a timer started earlier can still be silenced.
		audioLoop.Stop();
	}

	// Use this for initialization
	void Start () {
		GetSoundSetting();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
