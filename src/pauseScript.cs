/*
 * Acts as the pause button: on release it freezes game time and opens pausePop, and resumeScript
 * or loadHome later set timeScale back to 1.
 */
using UnityEngine;

public class pauseScript : MonoBehaviour {

	public GameObject pausePop;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x-0.02f, this.gameObject.transform.localScale.y-0.02f, this.gameObject.transform.localScale.z);
		
	}
	
	void OnMouseUp()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.02f, this.gameObject.transform.localScale.y+0.02f, this.gameObject.transform.localScale.z);
		
		
		// Setting timeScale to 0 stops time-scaled motion, but mouse callbacks such as OnMouseUp
		// still fire, so the popup's buttons keep working.
		Time.timeScale = 0;
		pausePop.SetActive (true);
	}
}
