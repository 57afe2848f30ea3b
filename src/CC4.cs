/*
 * Polls the "ON4" preference every frame and moves Meta to Bajo for 1 and to Alto for 0.
 * Checkpoint4 writes the 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC4 : MonoBehaviour
{
    public GameObject Meta;
    public int ON4;
    private Vector3 Alto = new Vector3(-88f, 80.05f, 897f);
    private Vector3 Bajo = new Vector3(-88f, 6f, 897f);

    void Start()
    {
        // The inspector value overwrites any value kept from an earlier run.
        PlayerPrefs.SetInt("ON4", ON4);
        ON4 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        ON4 = PlayerPrefs.GetInt("ON4");

        if (ON4 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON4 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
