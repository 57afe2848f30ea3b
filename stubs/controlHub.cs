// Stand-in for the bike-physics asset's input hub: the values the controls write; the physics that reads them is not rebuilt.
using UnityEngine;

public class controlHub : MonoBehaviour
{
    public float Vertical;
    public float Horizontal;
    public float VerticalMassShift;
    public float HorizontalMassShift;
    public bool rearBrakeOn;
    public bool restartBike;
    public bool fullRestartBike;
    public bool reverse;
    public bool ESPMode;
}
