using UnityEngine;

public class InitialPosition : MonoBehaviour
{
    Vector3 startPos;
    Quaternion startRot;

    //RigidBody
    public Rigidbody rb;

    public int PonerPosicionesB;
    GameObject PonerPos;
    PonerPosicionesObstaculos PPO;

    // Start is called before the first frame update
    void Start()
    {
        //Guardamos los datos de inicio (posiciones y rotaciones)
        startPos = transform.position;
        // Captured once in Start, so every reset returns to the pose the scene began with.
        startRot = transform.rotation;

        //Cuerpo Rigido = Rigidbody
        rb = GetComponent<Rigidbody>();

        // Start throws if no object named MagicUI carrying PonerPosicionesObstaculos exists in the
        // scene.
        PonerPos = GameObject.Find("MagicUI");
        PPO = PonerPos.GetComponent<PonerPosicionesObstaculos>();
    }

    // Update is called once per frame
    void Update()
    {
        PonerPosicionesB = PPO.PonerPosiciones;
        if(PonerPosicionesB == 1)
        {
            transform.position = startPos;
            transform.rotation = startRot;

            rb.velocity = new Vector3(0, 0, 0);
            rb.angularVelocity = new Vector3(0, 0, 0);
        }
    }
}
