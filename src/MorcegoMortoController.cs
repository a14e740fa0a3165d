using UnityEngine;

public class MorcegoMortoController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The dead bat stays until it enters a wall-tagged collider, then removes itself.
	/// </summary>
	void OnTriggerEnter2D(Collider2D myc)
	{
		if(myc.CompareTag("wall"))
		{
			Destroy(this.gameObject);
		}
	}
}
