using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds no fields or logic; empty Start and Update.
/// </summary>
public class MagicDistance : MonoBehaviour {


	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
