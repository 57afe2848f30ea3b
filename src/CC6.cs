/*
 * Each frame moves Meta to Bajo when the "ON6" preference is 1 and to Alto when it is 0.
 * Checkpoint6 sets it to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC6 : MonoBehaviour
{
    public GameObject Meta;
    public int ON6;
    private Vector3 Alto = new Vector3(-249.8f, 82.05f, -3.9f);
    private Vector3 Bajo = new Vector3(-249.8f, 49f, -3.9f);

    void Start()
    {
        // Preferences persist between runs, so this replaces any stored value with the
        // inspector's.
        PlayerPrefs.SetInt("ON6", ON6);
        ON6 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        ON6 = PlayerPrefs.GetInt("ON6");

        if (ON6 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON6 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
