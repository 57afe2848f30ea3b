using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Hands off from one checkpoint to the next when an object tagged "Moto_Meta" enters the trigger.
/// </summary>
public class Checkpoint : MonoBehaviour
{
    public GameObject present;
    public GameObject future;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Moto_Meta")
        {
            // The present checkpoint is switched off in the same frame; the numbered checkpoints
            // wait 0.1 s before doing this.
            present.SetActive(false);
            future.SetActive(true);
        }
    }
}
