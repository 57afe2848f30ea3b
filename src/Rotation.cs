using UnityEngine;

public class Rotation : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // One degree per frame, so the spin speed follows the frame rate.
        transform.Rotate(new Vector3(0, -1f, 0));
    }
}
