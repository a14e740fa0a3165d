using UnityEngine;
using UnityEngine.UI;

public class cleaninggameoverController : MonoBehaviour {

	public Text hiscoretext;
	public Text scoretext;
	float hiscore;
	float score;

	// Use this for initialization
	void Start () {
		// Both values are written by cleaningGameController before this screen is created.
		hiscore = PlayerPrefs.GetFloat ("hightime", 0);
		score = PlayerPrefs.GetFloat ("time", 0);
	}
	
	// Update is called once per frame
	void Update () {
		// F0 rounds to whole seconds for display only.
		hiscoretext.text = "Your best time is: " + hiscore.ToString ("F0") + " seconds";
		scoretext.text = "Your time is: " + score.ToString ("F0") + " seconds";
	}

	public void tryAgain () {
		Application.LoadLevel ("cleaning");
	}

	public void returnMenu () {
		Application.LoadLevel ("menu");
	}
}
