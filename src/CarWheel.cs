/*
 * Each frame, copies the wheel collider's simulated world position and rotation onto this object,
 * so the visible wheel follows the physics.
 */
using UnityEngine;

public class CarWheel : MonoBehaviour
{
    public WheelCollider targetWheel;

    Vector3 wheelPosition = new Vector3();
    Quaternion wheelRotation = new Quaternion();
    void Update()
    {
        targetWheel.GetWorldPose(out wheelPosition, out wheelRotation);

        transform.position = wheelPosition;
        transform.rotation = wheelRotation;
    }
}
