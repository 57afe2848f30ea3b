/*
 * Virtual joystick. Pointer events on this UI element become a vector inside the unit circle. The
 * knob image is moved to match, and the result is written into the controlHub on the
 * "gameScenario" object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class My2Controls : MonoBehaviour, IDragHandler, IPointerUpHandler, IPointerDownHandler  {

	//Joystick
	public Image bgImgJoyLeft;
	private Image joystickImgLeft;
	private Vector3 inputVectorLeft;
	private GameObject ctrlHub;
	private controlHub outsideControls;
	// Use this for initialization
	void Start () {
		//Left
		ctrlHub = GameObject.Find ("gameScenario");
		outsideControls = ctrlHub.GetComponent<controlHub> ();
		// The knob is the first child of the background image and must carry an Image.
		joystickImgLeft = bgImgJoyLeft.transform.GetChild (0).GetComponent<Image>();
	}

	public virtual void OnDrag(PointerEventData ped){
		Vector2 pos;
		if (RectTransformUtility.ScreenPointToLocalPointInRectangle (bgImgJoyLeft.rectTransform,ped.position,ped.pressEventCamera, out pos)) {
			// Drags count only in the left two thirds of the screen and below 500 pixels.
			if (ped.position.x < Screen.width / 1.5) {
				if (ped.position.y < 500) {
					pos.x = (pos.x / bgImgJoyLeft.rectTransform.sizeDelta.x);
					pos.y = (pos.y / bgImgJoyLeft.rectTransform.sizeDelta.y);

					// Maps the size-normalized local point to about -1..1. For example, pos
					// (-0.25, 0.75) gives x 0.5 and z 0.5.
					inputVectorLeft = new Vector3 (pos.x * 2 + 1, 0, pos.y * 2 - 1);
					// Longer vectors are scaled to length 1, which keeps the knob inside the
					// background.
					inputVectorLeft = (inputVectorLeft.magnitude > 1.0f) ? inputVectorLeft.normalized : inputVectorLeft;
					joystickImgLeft.rectTransform.anchoredPosition = new Vector3 (inputVectorLeft.x * (bgImgJoyLeft.rectTransform.sizeDelta.x / 2), inputVectorLeft.z * (bgImgJoyLeft.rectTransform.sizeDelta.y / 2));

					outsideControls.VerticalMassShift = inputVectorLeft.z;
					outsideControls.Horizontal = inputVectorLeft.x;
				}
			}
		}
	}
	public virtual void OnPointerDown(PointerEventData ped){
		if (ped.pointerEnter.name == "JoyStick") {
			OnDrag (ped);
		}
	}
	/// <summary>
	/// Releasing recentres the knob and zeroes all four controlHub inputs, including two that the
	/// drag never sets.
	/// </summary>
	public virtual void OnPointerUp(PointerEventData ped){

				inputVectorLeft = Vector3.zero;
				joystickImgLeft.rectTransform.anchoredPosition = Vector3.zero;

		outsideControls.Vertical = 0;
		outsideControls.Horizontal = 0;
		outsideControls.VerticalMassShift = 0;
		outsideControls.HorizontalMassShift = 0;
	}

}
