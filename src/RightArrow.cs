/*
 * Moves the car selection forward by one on release. It stores the choice in the "car" preference
 * and swaps which car model and which label in selectionShowBut are shown; leftArrow does the same
 * in reverse. A press shrinks the arrow by 0.01 and plays the click, and the release restores the
 * size.
 */
using UnityEngine;

public class RightArrow : MonoBehaviour {

	public int carnum;
	public GameObject clickSound;
	public GameObject [] selectionShowBut = new GameObject [10];
	public GameObject [] selectionCars = new GameObject [5];
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnMouseDown()
	{
		Debug.Log("in on mouse");
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x-0.01f, this.gameObject.transform.localScale.y-0.01f, this.gameObject.transform.localScale.z);
		clickSound.GetComponent<AudioSource>().Play();
	}
	
	void OnMouseUp()
	{
		this.gameObject.transform.localScale = new Vector3 (this.gameObject.transform.localScale.x+0.01f, this.gameObject.transform.localScale.y+0.01f, this.gameObject.transform.localScale.z);
		carnum = PlayerPrefs.GetInt ("car");
		// carnum is read once, so only one block runs per release even though the stored value
		// changes inside it; at 5 no block matches and nothing changes.
		if (carnum ==1)
		{
			PlayerPrefs.SetInt ("car",2);
			selectionCars[0].SetActive(false);
			selectionCars[1].SetActive(true);
			// Labels for cars 1–5 sit at selectionShowBut indices 5–9: car n uses label index n+4
			// and model index n−1.
			selectionShowBut [5].SetActive (false);
			selectionShowBut [6].SetActive (true);
		}
		if (carnum ==2)
		{
			PlayerPrefs.SetInt ("car",3);
			selectionCars[1].SetActive(false);
			selectionCars[2].SetActive(true);
			selectionShowBut [6].SetActive (false);
			selectionShowBut [7].SetActive (true);
		}
		if (carnum ==3)
		{
			PlayerPrefs.SetInt ("car",4);
			selectionCars[2].SetActive(false);
			selectionCars[3].SetActive(true);
			selectionShowBut [7].SetActive (false);
			selectionShowBut [8].SetActive (true);
		}
		if (carnum ==4)
		{
			PlayerPrefs.SetInt ("car",5);
			selectionCars[3].SetActive(false);
			selectionCars[4].SetActive(true);
			selectionShowBut [8].SetActive (false);
			selectionShowBut [9].SetActive (true);
		}
		
	}
}
