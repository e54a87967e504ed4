/*
 * Returns to the scene at build index 0 and counts each press in the "ad" preference.
 */
using UnityEngine;

public class loadHome : MonoBehaviour {

	public int i;
	
	// Use this for initialization
	public void Initialize () {

	}
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x-0.02f, this.gameObject.transform.localScale.y-0.02f, this.gameObject.transform.localScale.z);
		
		// Resets timeScale to 1 because pauseScript sets it to 0, and a paused game would
		// otherwise stay frozen.
		Time.timeScale = 1;
		
		i=PlayerPrefs.GetInt("ad");
		i++;
		PlayerPrefs.SetInt("ad",i);
	}
	
	void OnMouseUp()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.02f, this.gameObject.transform.localScale.y+0.02f, this.gameObject.transform.localScale.z);
		
		// On every second press (an even count) this only writes a log line; the scene loads on
		// every release either way.
		if(PlayerPrefs.GetInt("ad")%2==0)
		{
			Debug.Log("IN Add MOb"+i);
		}
		Application.LoadLevel (0);
	}
}
