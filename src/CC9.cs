/*
 * Each frame moves Meta to Bajo when the "ON9" preference is 1 and to Alto when it is 0.
 * Checkpoint9 sets it to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC9 : MonoBehaviour
{
    public GameObject Meta;
    public int ON9;
    private Vector3 Alto = new Vector3(-490.0065f, 137.95f, -1032.843f);
    private Vector3 Bajo = new Vector3(-490.0065f, 103f, -1032.843f);

    void Start()
    {
        PlayerPrefs.SetInt("ON9", ON9);
        ON9 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Any value other than 0 or 1 leaves Meta wherever it last was.
        ON9 = PlayerPrefs.GetInt("ON9");

        if (ON9 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON9 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
