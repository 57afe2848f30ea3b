using UnityEngine;
using UnityEngine.SceneManagement;

public class MagicUI : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void CargarScena(string pNombreScena)
    {
        // The name must match a scene added to the build settings.
        SceneManager.LoadScene(pNombreScena);
    }

}
