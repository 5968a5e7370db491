/*
 * Counts launches by incrementing a saved PlayerPrefs counter once when this component starts.
 */
using UnityEngine;

public class CheckRate : MonoBehaviour
{
    void Start()
    {
        CountTimesPlayed();
    }

    void Update()
    {

    }
    private void CountTimesPlayed()
    {
        // A missing key reads as 0, so the first run stores 1.
        int noOfTimesPlayed = PlayerPrefs.GetInt("TimesPlayed");
        noOfTimesPlayed++;
        PlayerPrefs.SetInt("TimesPlayed", noOfTimesPlayed);
    }
}
