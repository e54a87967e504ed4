/*
 * Moves the "car" selection back by one on release, down from 5 to 1, showing the previous car
 * model and label and hiding the current ones. Its arrays need the same layout as RightArrow's so
 * both arrows show and hide matching objects.
 */
using UnityEngine;

public class leftArrow : MonoBehaviour {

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
		// A stored 1 matches no block, so the left arrow does nothing on the first car; for
		// example, 3 becomes 2, model index 1 and label index 6 show, and model 2 and label 7
		// hide.
		if (carnum ==2)
		{
			PlayerPrefs.SetInt ("car",1);
			selectionCars[0].SetActive(true);
			selectionCars[1].SetActive(false);
			selectionShowBut [5].SetActive (true);
			selectionShowBut [6].SetActive (false);
		}
		if (carnum ==3)
		{
			PlayerPrefs.SetInt ("car",2);
			selectionCars[1].SetActive(true);
			selectionCars[2].SetActive(false);
			selectionShowBut [6].SetActive (true);
			selectionShowBut [7].SetActive (false);
		}
		if (carnum ==4)
		{
			PlayerPrefs.SetInt ("car",3);
			selectionCars[2].SetActive(true);
			selectionCars[3].SetActive(false);
			selectionShowBut [7].SetActive (true);
			selectionShowBut [8].SetActive (false);
		}
		if (carnum ==5)
		{
			PlayerPrefs.SetInt ("car",4);
			selectionCars[3].SetActive(true);
			selectionCars[4].SetActive(false);
			selectionShowBut [8].SetActive (true);
			selectionShowBut [9].SetActive (false);
		}
		
	}
}
