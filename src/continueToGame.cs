/*
 * Starts the game from the menu. A press grows the button by 0.01 and plays the click, and the
 * release shrinks it back and starts Load. Load shows the handheld activity spinner, then loads
 * the scene at build index 1.
 */
using UnityEngine;
using System.Collections;

public class continueToGame : MonoBehaviour {

	public Color myColor;
	public GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator Load()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
		Handheld.StartActivityIndicator();
		// A zero-second wait still suspends the coroutine until a later frame, which gives the
		// spinner a frame to start before the synchronous scene load.
		yield return new WaitForSeconds(0.0f);
		Application.LoadLevel (1);
			
	}
	public void OnMouseDown()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.01f, this.gameObject.transform.localScale.y+0.01f, this.gameObject.transform.localScale.z);
		clickSound.GetComponent<AudioSource>().Play();
	}
	
	public void OnMouseUp()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x-0.01f, this.gameObject.transform.localScale.y-0.01f, this.gameObject.transform.localScale.z);
		
		StartCoroutine(Load());
	}
}
