using UnityEngine;

public class MagicRoads : MonoBehaviour
{
    //Variable para revisar las pistas
    public int Pista1;
    public GameObject LaPista1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // LaPista1 is only ever shown here; nothing in this class hides it again.
        if(Pista1 == 1)
        {
            LaPista1.SetActive(true);
        }
    }
    public void cargarPista1(string pPista1)
    {
        Pista1 = 1;
    }
}
