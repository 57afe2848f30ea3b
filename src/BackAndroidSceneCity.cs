using UnityEngine;

/// <summary>
/// Back key in the city scene opens the pause panel and freezes the game.
/// </summary>
public class BackAndroidSceneCity : MonoBehaviour
{
    public GameObject Pause;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Pause.SetActive(true);
            // A timeScale of 0 stops Time.deltaTime-based timers and physics until another script
            // restores it.
            Time.timeScale = 0;
        }
    }
}
