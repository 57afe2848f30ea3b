using UnityEngine;

/// <summary>
/// Shows the fences only while an object tagged "Moto_Meta" is inside this trigger.
/// </summary>
public class Section1 : MonoBehaviour
{
    public GameObject Vallas;

    public int Cerca;


    // Start is called before the first frame update
    void Start()
    {
        Cerca = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // The fences are re-applied every frame from Cerca, so the trigger callbacks only need to
        // flip the flag.
        if (Cerca == 0)
        { Vallas.SetActive(false); }

        if (Cerca == 1)
        { Vallas.SetActive(true); }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Moto_Meta")
        {
            Cerca = 1;
        }

    }

    /// <summary>
    /// Leaving the trigger hides the fences again. Cerca is a single flag, so when two tagged
    /// colliders overlap, the first exit hides the fences.
    /// </summary>
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Moto_Meta")
        {
            Cerca = 0;
        }


    }
}
