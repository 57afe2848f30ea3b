/*
 * Empty component whose Start and Update callbacks contain no code.
 */
using UnityEngine;

public class DrivingSchool : MonoBehaviour {

	void Start () {
		
	}
	
	void Update () {
		
	}
}
