using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono18 to 1 when an object tagged "Player" enters; StopCrono18
/// sets it back to 0.
/// </summary>
public class StartCrono18 : MonoBehaviour
{
    public int IniciarCrono18;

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
            IniciarCrono18 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono18(string pararCrono18)
    {
        IniciarCrono18 = 0;
    }
}
