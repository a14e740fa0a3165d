using UnityEngine;

public class pauseController : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Freezes the game as soon as the menu appears.
		Time.timeScale = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void resumeGame () {
		// Must restore the time scale before destroying the menu, or gameplay stays frozen.
		Time.timeScale = 1;
		Destroy (this.gameObject);
	}

	public void returnMainMenu () {
		Application.LoadLevel ("menu");
	}
}
