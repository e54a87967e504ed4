/*
 * Acts as the resume button in the pause popup: on release it hides pausePop and sets timeScale
 * back to 1, undoing pauseScript.
 */
using UnityEngine;

public class resumeScript : MonoBehaviour {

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
		
		// Adding 0.02 matches the shrink from OnMouseDown so the button returns to its original
		// size.
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.02f, this.gameObject.transform.localScale.y+0.02f, this.gameObject.transform.localScale.z);
		pausePop.SetActive (false);
		Time.timeScale = 1;
	}
}
