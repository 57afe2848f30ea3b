using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Bpruebas has no behaviour of its own.
/// </summary>
public class Bpruebas : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
