/*
 * Each frame moves Meta to Bajo when the "ON" preference is 1 and to Alto when it is 0.
 * Checkpoint1 sets that preference to 1.
 */
using UnityEngine;

public class CC1 : MonoBehaviour
{
    public GameObject Meta;
    public int ON;
    private Vector3 Alto = new Vector3(-163.3f, 80.05f, -551.8f);
    private Vector3 Bajo = new Vector3(-163.6f, 49.5f, -551.8f);

     void Start()
    {
        // Preferences persist between runs, so this replaces any stored value with the
        // inspector's.
        PlayerPrefs.SetInt("ON", ON);
        ON = 0;
    } 

    // Update is called once per frame
    void Update()
    {
        ON = PlayerPrefs.GetInt("ON");

        if (ON == 1)
        {
            Meta.transform.position = Bajo;
        }
        if(ON == 0)
        {
            Meta.transform.position = Alto;
        }
    }

}
