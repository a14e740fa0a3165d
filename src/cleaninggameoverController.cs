/*
 * Shows the last and best times that the cleaning round saved in PlayerPrefs, read once at start.
 * It also offers buttons to replay that round or return to the menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class cleaninggameoverController : MonoBehaviour {

	public Text hiscoretext;
	public Text scoretext;
	float bestTime;
	float time;

	// Use this for initialization
	void Start () {
		bestTime = PlayerPrefs.GetFloat ("hightime", 0);
		time = PlayerPrefs.GetFloat ("time", 0);
	}
	
	// Update is called once per frame
	void Update () {
		// F0 rounds the times to whole seconds.
		hiscoretext.text = "Your best time is: " + bestTime.ToString ("F0") + " seconds";
		scoretext.text = "Your time is: " + time.ToString ("F0") + " seconds";
	}

	public void tryAgain () {
		Application.LoadLevel ("cleaning");
	}

	public void returnMenu () {
		Application.LoadLevel ("menu");
	}
}
