/*
 * Drives the main menu from raw mouse input. Each frame it raycasts from the main camera on a
 * left-button press and on a release, and matches the name of the hit object against three button
 * names. On press, the resting button graphic (menueButt 0–2) is hidden and its pressed
 * counterpart (3–5) is shown with a click sound. On release, the pair swaps back and the title
 * screen Screens[0] gives way to Screens 1, 2 or 3. Start hides the pressed graphics and stores
 * car choice 1, which the arrow scripts then step through.
 */
using UnityEngine;

public class ClickButtons : MonoBehaviour {


	public string scene;
	public Color myColor;
	public GameObject clickSound;
	/// <summary>
	/// Indices 0–2 hold resting button graphics and 3–5 their pressed versions; resetMenu and
	/// checkClick touch only indices 0–5.
	/// </summary>
	public GameObject [] menueButt = new GameObject[9];
	/// <summary>
	/// Screen 0 is the menu shown at start; screens 1, 2 and 3 are opened on release by the Startb,
	/// Helpb and Moreb buttons.
	/// </summary>
	public GameObject [] Screens = new GameObject[4];

	public GameObject [] selectionButtons = new GameObject [6];
	public GameObject [] selectionShowBut = new GameObject [10];
	public GameObject [] selectionCars = new GameObject [5];
	// Use this for initialization
	void Start () {

		resetMenu ();
		// Seeds the "car" preference that RightArrow and leftArrow step between 1 and 5, so each
		// menu load starts on the first car.
		PlayerPrefs.SetInt("car",1);
	}
	
	// Update is called once per frame
	void Update () {
		checkClick ();
	}
	
	void resetMenu()
	{
		// Hides only the pressed graphics at indices 3, 4 and 5.
		for (int i =3; i<6; i++)
		{
			menueButt[i].SetActive(false);
		}
		Screens [0].SetActive (true);
		Screens [1].SetActive (false);
	}
	
	void checkClick ()
	{
		if(Input.GetMouseButtonDown(0))
		{

			RaycastHit hit = new RaycastHit();

			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			// Only the first collider along the ray counts, so a button behind another collider is
			// never matched.
			bool isCollider = Physics.Raycast(ray, out hit );
			
			if(isCollider)
			{
				if(hit.transform.gameObject.name=="Startb")
				{
					menueButt[0].SetActive(false);
					menueButt[3].SetActive(true);
					clickSound.GetComponent<AudioSource>().Play();
				}
				
				else if(hit.transform.gameObject.name=="Helpb")
				{
					menueButt[1].SetActive(false);
					menueButt[4].SetActive(true);
					clickSound.GetComponent<AudioSource>().Play();
				}
				
				else if(hit.transform.gameObject.name =="Moreb")
				{
					Debug.Log("In more button");
					menueButt[2].SetActive(false);
					menueButt[5].SetActive(true);
					clickSound.GetComponent<AudioSource>().Play();
				}
			}
			else
			{
				Debug.Log("No hit");
			}
			
			Debug.Log("Mouse is down");
		}
		
		// Press and release are tested independently, so the release branch acts on whichever
		// button is under the pointer at release time.
		if(Input.GetMouseButtonUp(0))
		{

			RaycastHit hit = new RaycastHit();
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);

			bool isCollider = Physics.Raycast(ray, out hit );

			if(isCollider)
			{
				Debug.Log("Hit "+hit.transform.gameObject.name);
				if(hit.transform.gameObject.name=="Startb")
				{
					// Release restores the resting graphic and hides the title screen; screens
					// opened earlier are not closed here.
					menueButt[0].SetActive(true);
					menueButt[3].SetActive(false);
					Screens[0].SetActive(false);
					Screens[1].SetActive(true);
				}
				
				else if(hit.transform.gameObject.name=="Helpb")
				{
					menueButt[1].SetActive(true);
					menueButt[4].SetActive(false);
					Screens[0].SetActive(false);
					Screens[2].SetActive(true);
				}
				
				else if(hit.transform.gameObject.name =="Moreb")
				{
					menueButt[2].SetActive(true);
					menueButt[5].SetActive(false);
					Screens[0].SetActive(false);
					Screens[3].SetActive(true);
				}
			}
			else
			{
				Debug.Log("No hit");
			}
			
			Debug.Log("Mouse is Up");
		}
	}
}
