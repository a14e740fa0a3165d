/*
 * Runs an untimed bat-clicking loop. Start plays the music and restores normal time. Update opens
 * a pause menu on Escape, and on each left click swaps any clicked "morcego" object for a dead
 * copy at its position, plays a sound and spawns a new one via instantiateNewMorcego.
 */
using UnityEngine;

public class AimlessGameController : MonoBehaviour {

	public GameObject morcego;
	public GameObject morcegoMorto;
	private GameObject item;
	public GameObject musica;
	public GameObject somacerto;
	public GameObject pauseMenu;
	
	// Use this for initialization
	void Start () {
		musica.GetComponent<AudioSource>().Play();
		// Time.timeScale is global, so a 0 set elsewhere would otherwise carry into this scene and
		// freeze it.
		Time.timeScale = 1;

	}
	
	private int canto;
	
	// Update is called once per frame
	void Update () {
		
		// The tag lookup stops a second pause menu from being created while one is open.
		if (Input.GetKeyDown(KeyCode.Escape) && GameObject.FindWithTag("pausemenu") == null)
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
						instantiateNewMorcego();
					}	
				}
			}
			
		}
		
	}
	
	void instantiateNewMorcego()
	{
		item = Instantiate(morcego);
		// For ints Random.Range excludes its upper bound, so canto is 1 to 4, picking a corner at
		// x ±7, y ±4.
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
