/*
 * Shows the last score and highscore, read once from PlayerPrefs at start. It also offers buttons
 * to reload the normal level or return to the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameoverController : MonoBehaviour {

	public Text hiscoretext;
	public Text scoretext;
	int hiscore;
	int score;

	// Use this for initialization
	void Start () {
		// Both values default to 0 if they were never saved.
		hiscore = PlayerPrefs.GetInt ("highscore", 0);
		score = PlayerPrefs.GetInt ("score", 0);
	}
	
	// Update is called once per frame
	void Update () {
		hiscoretext.text = "Your highscore is: " + hiscore.ToString ();
		scoretext.text = "Your score is: " + score.ToString ();
	}

	public void tryAgain () {
		Application.LoadLevel ("normal");
	}

	public void returnMenu () {
		Application.LoadLevel ("menu");
	}
}
