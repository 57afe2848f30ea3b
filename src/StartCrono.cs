using UnityEngine;
using UnityEngine.UI;

// todo lo que tenga que ver con el cronometro del jugador del juego

public class StartCrono : MonoBehaviour //Cuando pasa por la meta 1 (detecta colsion con plano) el cronometro arranca
{
	/// <summary>
	/// Crono reads this every frame. 1 runs the timer, 0 holds it at zero.
	/// </summary>
	public int IniciarCrono;
	// Use this for initialization
	void Start ()
	{
		
	}

	// Update is called once per frame
	void Update ()
	{
		
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			IniciarCrono = 1;
		}
	}

	/// <summary>
	/// Setting 0 makes Crono reset its time and text on its next Update.
	/// </summary>
	public void StopCrono(string pararCrono) // reinicia el cronometro a 0 con un botón de reinicar
	{
		IniciarCrono = 0;

	}



}
