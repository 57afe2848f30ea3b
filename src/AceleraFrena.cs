/*
 * Turns touch presses on named UI objects into driving inputs on the shared controlHub found on
 * the "gameScenario" object, and clears those inputs on release. Start must run before any pointer
 * or button event, because every handler writes through outsideControls.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class AceleraFrena : MonoBehaviour,IPointerUpHandler,IPointerDownHandler 
{


    public bool rearBrakeOn;  
    public bool restartBike;

    private GameObject ctrlHub;
    private controlHub outsideControls;

    // Start is called before the first frame update
    void Start()
    {
        ctrlHub = GameObject.Find("gameScenario");
        // The hub is looked up only once here. Renaming "gameScenario", or removing its
        // controlHub, breaks every handler below.
        outsideControls = ctrlHub.GetComponent<controlHub>();

    }

    public virtual void OnPointerDown(PointerEventData ped)
    {

        // Each branch matches the name of the object under the pointer. A name that matches no
        // branch changes nothing.
        if (ped.pointerEnter.name == "ATope")
        {
            outsideControls.Vertical = 1f;
            
        }

        if (ped.pointerEnter.name == "Freno")
        {
            outsideControls.Vertical = -0.95f;
        }

        if (ped.pointerEnter.name == "Acelerador")
        {
            outsideControls.Vertical = 0.9f;
        }


        if (ped.pointerEnter.name == "Button_X")
        {
          
            outsideControls.rearBrakeOn = true;


        }

        if (ped.pointerEnter.name == "Button_R")
        {
            outsideControls.restartBike = true;
        }
        if (ped.pointerEnter.name == "Button_Rf")
        {
            outsideControls.fullRestartBike = true;
        }
        if (ped.pointerEnter.name == "Button_E")
        {
            // Each press flips ESPMode. OnPointerUp never resets it, so it stays set until the
            // next press.
            if (!outsideControls.ESPMode)
                outsideControls.ESPMode = true;
            else
                outsideControls.ESPMode = false;
        }

        if (ped.pointerEnter.name == "Button_rev") 
        {
            outsideControls.reverse = true;
        }

        
    }  

    public virtual void OnPointerUp ( PointerEventData ped)
        {
    // Any release clears everything, whichever button was pressed. That includes Horizontal and
    // both mass-shift values, which this component never sets, so values written by other sources
    // are zeroed too.
    outsideControls.Vertical = 0f;
            outsideControls.rearBrakeOn = false;
            outsideControls.restartBike = false;
            outsideControls.fullRestartBike = false;
            outsideControls.reverse = false;
            outsideControls.Vertical = 0f;
            outsideControls.Horizontal = 0f;
            outsideControls.VerticalMassShift = 0f;
            outsideControls.HorizontalMassShift = 0f;

    }

    public void Update()
    {
        // Only the button press is handled here. Holding or releasing the "BAcelerador" button
        // does not reset Vertical; only a pointer release clears it back to 0.
        if (Input.GetButtonDown("BAcelerador"))
        {
            outsideControls.Vertical = 0.9f;
        }
    }

}
