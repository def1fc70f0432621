using UnityEngine;

/// <summary>
/// Root of the flight levels: runs the mission, the aircraft, their weapons and the HUD.
/// </summary>
public class FlightEngine : MonoBehaviour
{
}
