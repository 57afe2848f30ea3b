/*
 * Each frame moves Meta to Bajo when the "ON7" preference is 1 and to Alto when it is 0.
 * Checkpoint7 sets it to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC7 : MonoBehaviour
{
    public GameObject Meta;
    public int ON7;
    private Vector3 Alto = new Vector3(1254.66f, 142.05f, 849.1f);
    private Vector3 Bajo = new Vector3(1254.66f, 111.7f, 849.1f);

    void Start()
    {
        PlayerPrefs.SetInt("ON7", ON7);
        ON7 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Any value other than 0 or 1 leaves Meta wherever it last was.
        ON7 = PlayerPrefs.GetInt("ON7");

        if (ON7 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON7 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
