using UnityEngine;
using UnityEngine.UI;

public class BrakeTest : MonoBehaviour {
public float Speed;
	public Rigidbody rb;
	

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
Speed = rb.velocity.magnitude*36f/10f;

// Speed is in km/h here, so 0.01 means almost standing still.
if (Speed<0.01){
	
	}
}
}
