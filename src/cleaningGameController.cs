/*
 * Runs a timed round where the player taps bats to destroy them, leaving a dead-bat object and a
 * sound at each one. When no bat is left, it saves the elapsed time to PlayerPrefs, keeps the
 * lowest time as the best, spawns the game-over object and freezes time. Escape spawns a pause
 * menu unless a pause menu or game-over object is already present.
 */
using UnityEngine;
using UnityEngine.UI;

public class cleaningGameController : MonoBehaviour {

	public GameObject morcego;
	public GameObject morcegoMorto;
	private GameObject item;
	public GameObject musica;
	public GameObject somacerto;
	public GameObject pauseMenu;
	private int canto;
	float time;
	public Text timetext;
	public GameObject gameover;

	// Use this for initialization
	void Start () {
		musica.GetComponent<AudioSource>().Play ();
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
		// When timeScale is 0, deltaTime is 0, so the clock stops while paused or after game over.
		time += Time.deltaTime;
		timetext.text = "Time: " + time.ToString ("F0");

		if ((GameObject.FindWithTag ("morcego") == null) && GameObject.FindWithTag ("gameover") == null) {
			PlayerPrefs.SetFloat("time", time);
			float bestTime = PlayerPrefs.GetFloat ("hightime", 0);
			// A stored best of 0 or less means there is no best yet. For example, a best of 42 and
			// a time of 35 give a new best of 35.
			if(bestTime <= 0 || time < bestTime) {
				PlayerPrefs.SetFloat("hightime", time);
			}

			item = Instantiate(gameover);
			Time.timeScale = 0;
		}

		if (Input.GetKeyDown (KeyCode.Escape) && GameObject.FindWithTag ("pausemenu") == null && GameObject.FindWithTag ("gameover") == null) {
			item = Instantiate (pauseMenu);
		}

		if (Input.GetMouseButtonDown (0)) {
			Vector2 mouse = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Collider2D[] touches = Physics2D.OverlapPointAll(mouse);
			if(touches.Length > 0) {
				foreach(Collider2D hit in touches) {
					if(hit.CompareTag("morcego")) {
						// Destroys the bat under the tap.
						Destroy(hit.gameObject);
						item = Instantiate(morcegoMorto);
						item.transform.position = hit.transform.position;
						somacerto.GetComponent<AudioSource>().Play();
					}
				}
			}

		}
	}

	void instantiateNewMorcego () {
		item = Instantiate(morcego);
		// Integer Random.Range excludes its upper bound, so canto is 1 to 4, one value per screen
		// corner.
		canto = Random.Range (1, 5);
		if(canto == 1) {
			item.transform.position = new Vector2(-7, 4);
		} else if(canto == 2) {
			item.transform.position = new Vector2(7, 4);
		} else if(canto == 3) {
			item.transform.position = new Vector2(7, -4);
		} else if(canto == 4) {
			item.transform.position = new Vector2(-7, -4);
		} else {
			item.transform.position = new Vector2(-7, -4);
		}
	}

}
