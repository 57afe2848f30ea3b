using UnityEngine;
using UnityEngine.UI;

public class MagicTagUI : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	
	/// <summary>
	/// Only active objects are found, and nothing here turns them back on.
	/// </summary>
	public void ActivarIngles (){
		GameObject[] objetos = GameObject.FindGameObjectsWithTag ("Ingles");
		foreach(GameObject objeto in objetos){
			objeto.SetActive (false);
		}
	}
}
