using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono22 to 1 when an object tagged "Player" enters; StopCrono22
/// sets it back to 0.
/// </summary>
public class StartCrono22 : MonoBehaviour
{
    public int IniciarCrono22;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            IniciarCrono22 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono22(string pararCrono22)
    {
        IniciarCrono22 = 0;
    }
}
