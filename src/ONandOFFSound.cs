/*
 * Keeps a sound on/off choice under the PlayerPrefs key "SoundINT", where 0 means on and 1 means
 * off. Every frame it shows YES or NO and enables or disables SoundGameObject to match. ON and OFF
 * change the value and start a timer, and the value is saved once 0.1 s has built up.
 */
using UnityEngine;

public class ONandOFFSound : MonoBehaviour
{
    public int SoundINT;

    public GameObject SoundGameObject;

    public float SoundFloat;

    public int StartINT;


    public GameObject YES;
    public GameObject NO;




    // Start is called before the first frame update
    void Start()
    {
        SoundINT = PlayerPrefs.GetInt("SoundINT");
    }

    // Update is called once per frame
    void Update()
    {
        if (StartINT == 1)
        {
            SoundFloat = SoundFloat + Time.deltaTime;
        }

        // The save happens once, then the timer resets. With frames of 0.05 s, saving happens on
        // the second frame.
        if (SoundFloat >= 0.1f)
        {
            PlayerPrefs.SetInt("SoundINT", SoundINT);

            StartINT = 0;

            SoundFloat = 0f;
        }

        // Values other than 0 or 1 leave both indicators and the sound object as they are.
        if (SoundINT == 0)
        {

            YES.SetActive(true);
            NO.SetActive(false);

            SoundGameObject.SetActive(true);
        }



        if (SoundINT == 1)
        {
            NO.SetActive(true);
            YES.SetActive(false);

            SoundGameObject.SetActive(false);
        }

    }


    public void ON()
    {

        SoundINT = 0;

        StartINT = 1;
    }

    public void OFF()
    {

        SoundINT = 1;

        StartINT = 1;
    }

}
