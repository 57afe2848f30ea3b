using UnityEngine;
using UnityEngine.UI;

public class BikeSpeed : MonoBehaviour {

public float Speed;
	private Rigidbody rb;

	public Text TextoSpeed;
	

	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		
// Metres per second times 3.6 gives km/h. For example, 10 m/s shows "36 km/h".
Speed = rb.velocity.magnitude*36f/10f;

TextoSpeed.text = Speed.ToString("F0")+ " km/h";


	}
}
