using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono13 to 1 when an object tagged "Player" enters; StopCrono13
/// sets it back to 0.
/// </summary>
public class StartCrono13 : MonoBehaviour
{
    public int IniciarCrono13;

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
            IniciarCrono13 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono13(string pararCrono13)
    {
        IniciarCrono13 = 0;
    }
}
