/*
 * Each frame moves Meta to Bajo when the "ON8" preference is 1 and to Alto when it is 0.
 * Checkpoint8 sets it to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC8 : MonoBehaviour
{
    public GameObject Meta;
    public int ON8;
    private Vector3 Alto = new Vector3(955.7f, 78.9f, -7.2f);
    private Vector3 Bajo = new Vector3(955.7f, 49f, -7.2f);

    void Start()
    {
        // Preferences persist between runs, so this replaces any stored value with the
        // inspector's.
        PlayerPrefs.SetInt("ON8", ON8);
        ON8 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        ON8 = PlayerPrefs.GetInt("ON8");

        if (ON8 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON8 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
