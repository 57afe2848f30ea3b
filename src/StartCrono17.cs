using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono17 to 1 when an object tagged "Player" enters; StopCrono17
/// sets it back to 0.
/// </summary>
public class StartCrono17 : MonoBehaviour
{
    public int IniciarCrono17;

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
            IniciarCrono17 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono17(string pararCrono17)
    {
        IniciarCrono17 = 0;
    }
}
