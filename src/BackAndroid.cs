/*
 * Handles the Escape key, which is Android's back button. Each press shows Panel1 and hides Panels
 * 2 to 5. Holding Escape, or pressing it again, after more than 0.20 seconds opens PanelSalir. The
 * counter resets once it passes 1.50 seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackAndroid : MonoBehaviour
{
    public GameObject Panel1;
    public GameObject Panel2;
    public GameObject Panel3;
    public GameObject Panel4;
    public GameObject Panel5;
    public int StartInt;
    public float floatStart;
    public int quitar;
    public GameObject PanelSalir;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Panel1.SetActive(true);
            Panel2.SetActive(false);
            Panel3.SetActive(false);
            Panel4.SetActive(false);
            Panel5.SetActive(false);
            StartInt = 1;
        }
        if (StartInt == 1)
        {
            floatStart += Time.deltaTime;
        }
        // Example: a tap at 0 s and another at 0.5 s finds floatStart above 0.20 with Escape down,
        // so PanelSalir opens.
        if (floatStart > 0.20f)
        {
            if (Input.GetKey(KeyCode.Escape))
            {
                PanelSalir.SetActive(true);
            }
        }
        if (floatStart > 1.50f)
        {
            StartInt = 0;
            floatStart = 0f;
        }
    }

    public void ExitApp()
    {
        // In the Editor, Application.Quit has no effect, so the log line is the only visible
        // result there.
        Application.Quit();
        Debug.Log("AppCerrada");
    }

    public void CerrarPanelSalir()
    {
        PanelSalir.SetActive(false);
    }
}
