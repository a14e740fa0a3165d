/*
 * Runs a 60-second bat-clicking round. Update counts the time down each frame. At zero it saves
 * the score, raises the stored high score if it was beaten, shows the game-over object and freezes
 * time. Each left click on a "morcego" collider swaps it for a dead copy, adds a point, refreshes
 * the score text and spawns a replacement via instantiateNewMorcego.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameController : MonoBehaviour {

	public GameObject morcego; 
	public GameObject morcegoMorto;
	private GameObject item;
	public GameObject musica;
	public GameObject somacerto;
	public GameObject pauseMenu;
	public GameObject gameover;
	public Text scoretext;
	private int score;
	private int hiscore;
	public Text timertext;
	private float time;
	
	// Use this for initialization
	void Start () {
		time = 60;
		score = 0;
		scoretext.text = "Score: " + score.ToString();
		musica.GetComponent<AudioSource>().Play();
		Time.timeScale = 1;
	}

	private int canto;
	
	// Update is called once per frame
	void Update () {
		// The gameover tag check makes this run once, because later frames find the game-over
		// object and skip saving.
		if (time <= 0 && GameObject.FindWithTag("gameover") == null)
		{
			PlayerPrefs.SetInt("score", score);
			int hiscore = PlayerPrefs.GetInt("highscore", 0);

			if (score > hiscore)
			{
				PlayerPrefs.SetInt("highscore", score);
			}

			item = Instantiate(gameover);
			// With timeScale at 0, Time.deltaTime is 0, so the countdown below stops.
			Time.timeScale = 0;
		}
		
		time -= Time.deltaTime;
		// F0 rounds to whole seconds, so 59.6 shows "Time: 00:60".
		timertext.text = "Time: 00:" + time.ToString("F0");
		
		// Escape is ignored once the game-over object exists, so no pause menu opens over it.
		if (Input.GetKeyDown(KeyCode.Escape) && GameObject.FindWithTag("pausemenu") == null && GameObject.FindWithTag("gameover") == null)
		{
			item = Instantiate(pauseMenu);
		}
		
		if(Input.GetMouseButtonDown(0))
		{
			Vector2 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Collider2D[] myCollider = Physics2D.OverlapPointAll(mousePosition);
			if (myCollider.Length > 0)
			{
				foreach(Collider2D myc in myCollider)
				{
					if(myc.CompareTag("morcego"))
					{
						Destroy(GameObject.FindGameObjectWithTag("morcego"));
						item = Instantiate(morcegoMorto);
						item.transform.position = myc.transform.position;
						somacerto.GetComponent<AudioSource>().Play();
						score ++;
						scoretext.text = "Score: " + score.ToString();
						instantiateNewMorcego();
					}	
				}
			}
			
		}
		
	}
	
	void instantiateNewMorcego()
	{
		item = Instantiate(morcego);
		canto = Random.Range(1,5);
		
		if (canto == 1)
		{
			item.transform.position = new Vector2(-7f,4f);
		}
		else if (canto == 2)
		{
			item.transform.position = new Vector2(7f,4f);
		}
		else if (canto == 3)
		{
			item.transform.position = new Vector2(7f,-4f);
		}
		else if (canto == 4)
		{
			item.transform.position = new Vector2(-7f,-4f);
		}
		else
		{
			item.transform.position = new Vector2(-7f,-4f);
		}
	}
	
	
}
