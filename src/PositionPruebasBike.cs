using UnityEngine;

public class PositionPruebasBike : MonoBehaviour
{
    Vector3 Prueba1 = new Vector3(2502f, 46f, -242);
    Quaternion Rprueba1;

    //RB
    Rigidbody rb;

    // Start is called before the first frame update
    void Start()
    {
        // Moves the bike to a fixed world position once; its rotation is left unchanged.
        transform.position = Prueba1;


        //Cuerpo Rigido = Rigidbody
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
