using UnityEngine;

public class RotationVector : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scaled by deltaTime: 30 degrees per second about local X, whatever the frame rate.
        transform.Rotate(new Vector3(-30, 0, 0) * Time.deltaTime);
    }
}
