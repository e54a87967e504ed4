/*
 * Each frame copies the engine's speed in km/h, RPM and gear from an RGKCar_Engine on the same
 * object into its SpeedometerUI, showing gear -1 as R and 0 as N.
 */
using UnityEngine;
using RacingGameKit.RGKCar;

[ExecuteInEditMode]
[AddComponentMenu("Racing Game Kit/Speedometer UI/Speedometer UI - Vehicle Connector")]
public class SpeedometerUIVehicleConnector : MonoBehaviour
{

    SpeedometerUI SpeedometerUIComponent;
    public GameObject speed;
    RGKCar_Engine RGKEngine;

    // Use this for initialization
    void Start()
    {
        SpeedometerUIComponent = GetComponent<SpeedometerUI>();
        RGKEngine = GetComponent<RGKCar_Engine>();
    }

    // Update is called once per frame
    void Update()
    {

        // Both components are looked up only once in Start, so if either is absent nothing is
        // written.
        if (RGKEngine != null && SpeedometerUIComponent != null)
        {
            SpeedometerUIComponent.Speed = RGKEngine.SpeedAsKM;
            SpeedometerUIComponent.RPM = RGKEngine.RPM;

            string Gear = RGKEngine.Gear.ToString();

            if (Gear == "-1")
            {
                Gear = "R";
            }
            if (Gear == "0")
            {
                Gear = "N";
            }

            SpeedometerUIComponent.Gear = Gear;

        }

    }
}
