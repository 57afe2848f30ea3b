/*
 * When an object tagged Moto_Meta enters the trigger, this shows future and stores 1 under the
 * "ON" preference that CC1 polls. Update then hides present about 0.10 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Checkpoint1 : MonoBehaviour
{
    public GameObject present;
    public GameObject future;
    public int ON;
    public float TimeDisable;
    public int Disable;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (Disable == 1)
        {
            TimeDisable += Time.deltaTime;
        }
        if (TimeDisable >= 0.10f)
        {
            // Resetting the timer before hiding lets a later trigger start a fresh 0.10 s delay.
            TimeDisable = 0f;
            present.SetActive(false);
            Disable = 0;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Moto_Meta")
        {
            Disable = 1;
            future.SetActive(true);
            ON = 1;
            PlayerPrefs.SetInt("ON", ON);
        }
    }
}
