using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono23 to 1 when an object tagged "Player" enters; StopCrono23
/// sets it back to 0.
/// </summary>
public class StartCrono23 : MonoBehaviour
{
    public int IniciarCrono23;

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
            IniciarCrono23 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono23(string pararCrono23)
    {
        IniciarCrono23 = 0;
    }
}
