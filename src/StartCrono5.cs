using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Trigger zone that sets IniciarCrono5 to 1 when an object tagged "Player" enters; StopCrono5 sets
/// it back to 0.
/// </summary>
public class StartCrono5 : MonoBehaviour
{
    public int IniciarCrono5;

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
            IniciarCrono5 = 1;
        }
    }

    /// <summary>
    /// The string argument is ignored; it exists so the method can be bound to a UnityEvent with a
    /// string parameter.
    /// </summary>
    public void StopCrono5(string pararCrono5)
    {
        IniciarCrono5 = 0;
    }
}
