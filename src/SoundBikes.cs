using UnityEngine;

/// <summary>
/// Applies the saved sound setting to the global listener volume.
/// </summary>
public class SoundBikes : MonoBehaviour
{
    public int SoundINT;

    // Start is called before the first frame update
    void Start()
    {
        // The value is read only at Start, so changes made after this scene loads are not picked
        // up until a reload.
        SoundINT = PlayerPrefs.GetInt("SoundINT");
    }

    // Update is called once per frame
    void Update()
    {
        if (SoundINT == 0)
        {
            // Sound on means a volume of 0.8 rather than full, and off means 0. Other values keep
            // the current volume.
            AudioListener.volume = (0.8f);
        }


        if (SoundINT == 1)
        {

            AudioListener.volume = (0f);

        }
    }
}
