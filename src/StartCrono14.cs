using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono14 to 1 when an object tagged "Player" enters; StopCrono14
/// sets it back to 0.
/// </summary>
public class StartCrono14 : MonoBehaviour
{
    public int IniciarCrono14;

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
            IniciarCrono14 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono14(string pararCrono14)
    {
        IniciarCrono14 = 0;
    }
}
