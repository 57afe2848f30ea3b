/*
 * Stops or resumes scaled game time by setting Time.timeScale to 0 or 1.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public void PauseOn()
    {
        Time.timeScale = 0.0f;
    }

    public void PauseOff()
    {
        Time.timeScale = 1.0f;
    }
}
