using UnityEngine;

public class FadeOff : MonoBehaviour {


	public Material colorInicial;
	public GameObject FadeOffGO;
	public float velocidadFade = 0.1f;
	float alpha = 1f;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		gameObject.GetComponent<Renderer> ().material = colorInicial;
		colorInicial.color = new Color (0f, 0f, 0f, alpha);
		// At the default 0.1 per second, the fade from opaque to gone takes ten seconds.
		alpha -= velocidadFade * Time.deltaTime;
		if (alpha <= 0f) {
			Destroy (gameObject);
		}
	}
}
