using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono12 to 1 when an object tagged "Player" enters; StopCrono12
/// sets it back to 0.
/// </summary>
public class StartCrono12 : MonoBehaviour
{
    public int IniciarCrono12;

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
            IniciarCrono12 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono12(string pararCrono12)
    {
        IniciarCrono12 = 0;
    }
}
