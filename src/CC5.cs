/*
 * Each frame moves Meta to Bajo when the "ON5" preference is 1 and to Alto when it is 0.
 * Checkpoint5 sets it to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CC5 : MonoBehaviour
{
    public GameObject Meta;
    public int ON5;
    private Vector3 Alto = new Vector3(115.2f, 82.05f, -633.4f);
    private Vector3 Bajo = new Vector3(115.2f, 49f, -633.4f);

    void Start()
    {
        PlayerPrefs.SetInt("ON5", ON5);
        ON5 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Any value other than 0 or 1 leaves Meta wherever it last was.
        ON5 = PlayerPrefs.GetInt("ON5");

        if (ON5 == 1)
        {
            Meta.transform.position = Bajo;
        }
        if (ON5 == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
