/*
 * Polls the "ON3" preference every frame and moves Meta to Bajo for 1 and to Alto for 0.
 * Checkpoint3 writes the 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC3 : MonoBehaviour
{
    public GameObject Meta;
    public int ON3;
    private Vector3 Alto = new Vector3(613.4f, 80.05f, 575f);
    private Vector3 Bajo = new Vector3(613.4f, 6f, 575f);

    void Start()
    {
        // The inspector value overwrites the stored one, so each run starts from it.
        PlayerPrefs.SetInt("ON3", ON3);
        ON3 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        ON3 = PlayerPrefs.GetInt("ON3");

        if (ON3 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON3 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
