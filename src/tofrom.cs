/*
 * Switches panels: on release it activates `to` and deactivates `from`, with a 0.01 scale bump and
 * a click sound as press feedback.
 */
using UnityEngine;

public class tofrom : MonoBehaviour {
	public GameObject to;
	public GameObject from;
	
	public GameObject clickSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnMouseDown()
	{
		
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.01f, this.gameObject.transform.localScale.y+0.01f, this.gameObject.transform.localScale.z);
		clickSound.GetComponent<AudioSource>().Play();
	}
	
	public void OnMouseUp()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x-0.01f, this.gameObject.transform.localScale.y-0.01f, this.gameObject.transform.localScale.z);
		
		// If to and from are the same object, the later call wins and the object ends up hidden.
		to.SetActive (true);
		
		from.SetActive (false);
	}
}
