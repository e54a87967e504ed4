/*
 * Runs a start-light countdown: each second Timer rises by one and switches on the red, then
 * yellow, then green light objects, which then stay active.
 */
using UnityEngine;
using System.Collections;

public class GUITest : MonoBehaviour {

    public GameObject stRed;
    public GameObject stYellow;
    public GameObject stGreen;

    int Timer;
    bool readyToCount = true;

    // Use this for initialization
    void Start () {
        stRed.SetActive(false);
        stYellow.SetActive(false);
        stGreen.SetActive(false);
    }

    // Update is called once per frame
    void Update () {
 
        showCountImage();
	}
    void showCountImage()
    {
        if (readyToCount)
        {
            // Clearing the flag before starting the one-second coroutine lets only one wait run at
            // a time, so Timer rises once per second rather than every frame.
            readyToCount = false;
            StartCoroutine(timer());
            Timer = Timer + 1;
        }
        //red light on
        if(Timer == 1)
        {
            stRed.SetActive(true);
        }
        //yellow light on
        if(Timer == 2)
        {
            stYellow.SetActive(true);
        }
        //green light on
        if(Timer == 3)
        {
            stGreen.SetActive(true);
        }
        

    }
   IEnumerator  timer()
    {

        yield return new WaitForSeconds(1.0f);
        readyToCount = true;
    }
}
