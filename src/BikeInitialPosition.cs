using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Saves the bike's start position and rotation and restores them on request, stopping its motion.
/// </summary>
public class BikeInitialPosition : MonoBehaviour
{
    private Vector3 startPos;
    private Quaternion startRot;
    public Rigidbody rb;
    public Rigidbody rb1;
    public Rigidbody rb2;
    public Rigidbody rb3;

    void Start()
    {
        // Save the initial position and rotation of the bicycle
        startPos = transform.position;
        // Captured in Start, so the pose the object has on its first frame is the one restored
        // later.
        startRot = transform.rotation;

        // All four fields are set to the same Rigidbody on this object, replacing any values set
        // in the inspector.
        rb = GetComponent<Rigidbody>();
        rb1 = GetComponent<Rigidbody>();
        rb2 = GetComponent<Rigidbody>();
        rb3 = GetComponent<Rigidbody>();
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void PosicionesIniciales(string PosIni)
    {
        // Reset the position and rotation of the bike to its initial state
        transform.position = startPos;
        transform.rotation = startRot;

        // Stop the bike from moving
        rb.velocity = new Vector3(0f, 0f, 0f);
        rb.angularVelocity = new Vector3(0f, 0f, 0f);
        rb1.velocity = new Vector3(0f, 0f, 0f);
        rb2.velocity = new Vector3(0f, 0f, 0f);
        rb3.velocity = new Vector3(0f, 0f, 0f);
    }
}
