using UnityEngine;

public class ClickSound : MonoBehaviour
{
    public AudioSource fuente;
    public AudioClip clip;
    // Start is called before the first frame update
    void Start()
    {
        // The clip is assigned once here, so Reproducir always plays this clip.
        fuente.clip = clip;
    }

    public void Reproducir()
    {
        fuente.Play();
    }
}
