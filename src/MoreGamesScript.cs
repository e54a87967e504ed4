/*
 * Makes one icon of a more-games popup act as a button, and chooses its action from the
 * GameObject's own name, so the same script can sit on several icons. OnMouseDown shrinks the icon
 * by 0.03 on x and y, and OnMouseUp grows it by the same amount, so a full press leaves the scale
 * unchanged. Releasing a store icon opens its store page through Application.OpenURL. The cancel
 * icon closes moreGamePopUp and reopens menuPopUp2. Unity sends OnMouseUp to the object that got
 * OnMouseDown even if the pointer has moved off it, so a release elsewhere still triggers the
 * action.
 */
using UnityEngine;

public class MoreGamesScript : MonoBehaviour {

	public GameObject moreGamePopUp;
	public GameObject menuPopUp2;
	public GameObject clickSound;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Logs this icon's name on every frame while the object is active.
		Debug.Log (this.gameObject.name);
	}
	
	void OnMouseUp()
	{
		// The name checks are separate ifs rather than else-if, but an object has a single name,
		// so at most one block runs per release.
		if (this.gameObject.name == "terry_fish_icon")
		{
			// Adding 0.03 undoes the shrink from OnMouseDown, for example 1.0 to 0.97 and back to
			// 1.0; z is never touched.
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.valberel.christmas.carracing");
			clickSound.GetComponent<AudioSource>().Play();
		}

		if (this.gameObject.name == "atoz")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.fenvovex.therollingsky");
			clickSound.GetComponent<AudioSource>().Play();
		}

		if (this.gameObject.name == "ABCKidsLearning_Icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.valberel.galaxy.star.wars");
			clickSound.GetComponent<AudioSource>().Play();
		}

		if (this.gameObject.name == "MonstersSpreeIcon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.ellafen.monstersspree");
			clickSound.GetComponent<AudioSource>().Play();
		}

		if (this.gameObject.name == "abc_Quick_icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.fenvovex.marbleShootingGame");
			clickSound.GetComponent<AudioSource>().Play();
		}

		if (this.gameObject.name == "extraselfie")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			// This icon opens its page without playing clickSound.
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.fenvovex.crgame");
		}

		if (this.gameObject.name == "Cancel_Icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x+0.03f, this.gameObject.transform.localScale.y+0.03f, this.gameObject.transform.localScale.z);
			// Swapping the two popups returns to the menu panel; both references need to be
			// assigned in the inspector, or this line throws on release.
			moreGamePopUp.SetActive (false);
			menuPopUp2.SetActive (true);
			clickSound.GetComponent<AudioSource>().Play();
		}
		
	}
	/// <summary>
	/// Gives press feedback only: the matching icon shrinks, and every action waits for OnMouseUp.
	/// </summary>
	void OnMouseDown()
	{
		if (this.gameObject.name == "terry_fish_icon")
		{
			// Subtracting 0.03 here must stay paired with the +0.03 on release, or the icon's size
			// drifts with each click.
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}

		if (this.gameObject.name == "atoz")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}

		if (this.gameObject.name == "ABCKidsLearning_Icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}
		
		if (this.gameObject.name == "MonstersSpreeIcon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}

		if (this.gameObject.name == "abc_Quick_icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}
		
		if (this.gameObject.name == "extraselfie")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}
		
		if (this.gameObject.name == "Cancel_Icon")
		{
			this.gameObject.transform.localScale =new Vector3 (this.gameObject.transform.localScale.x-0.03f, this.gameObject.transform.localScale.y-0.03f, this.gameObject.transform.localScale.z);
			
		}
	}
}
