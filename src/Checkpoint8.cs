/*
 * When an object tagged Moto_Meta enters the trigger, this shows future and stores 1 under the
 * "ON8" preference that CC8 polls. Update then hides present about 0.10 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Checkpoint8 : MonoBehaviour
{
    public GameObject present;
    public GameObject future;
    public int ON8;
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
        // Example: at 60 fps, six frames of 0.0167 s reach 0.10 s, and present is hidden on that
        // frame.
        if (TimeDisable >= 0.10f)
        {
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
            ON8 = 1;
            PlayerPrefs.SetInt("ON8", ON8);
        }
    }
}
