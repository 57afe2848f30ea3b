/*
 * Each frame places Meta at Bajo when the "ON2" preference is 1 or at Alto when it is 0.
 * Checkpoint2 writes the 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC2 : MonoBehaviour
{
    public GameObject Meta;
    public int ON2;
    private Vector3 Alto = new Vector3(-692.273f, 80.05f, -226.5626f);
    private Vector3 Bajo = new Vector3(-692.273f, 49.5f, -226.5626f);

    void Start()
    {
        PlayerPrefs.SetInt("ON2", ON2);
        ON2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Any value other than 0 or 1 leaves Meta wherever it last was.
        ON2 = PlayerPrefs.GetInt("ON2");

        if (ON2 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON2 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
