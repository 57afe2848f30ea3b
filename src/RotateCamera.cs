/*
 * Rotates this object about its own pivot from mouse drags and leaves its position unchanged.
 * Holding the left button adds to a yaw and pitch velocity. That velocity keeps turning the object
 * after release and decays each frame.
 */
using UnityEngine;

public class RotateCamera : MonoBehaviour
{
	public Transform target;
	
	private float rotationYAxis;
	private float rotationXAxis;
	private float velocityX;
	private float velocityY;

	public float distance = 2.0f;
	public float xSpeed = 20.0f;
	public float ySpeed = 20.0f;
	public float yMinLimit = -90f;
	public float yMaxLimit = 90f;
	public float distanceMin = 10f;
	public float distanceMax = 10f;
	public float smoothTime = 2f;
	
	void Start ()
	{
		Vector3 angles = transform.eulerAngles;
		rotationYAxis = angles.y;
		rotationXAxis = angles.x;
		
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
		{
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	void LateUpdate ()
	{
		if (target)
		{
			if (Input.GetMouseButton(0))
			{
				// Horizontal speed is also scaled by distance.
				velocityX += xSpeed * Input.GetAxis("MouseX") * distance * 0.02f;
				velocityY += ySpeed * Input.GetAxis("MouseY") * 0.02f;
			}
			rotationYAxis += velocityX;
			rotationXAxis -= velocityY;
			rotationXAxis = ClampAngle (rotationXAxis, yMinLimit, yMaxLimit);
			Quaternion fromRotation = Quaternion.Euler (transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0);
			Quaternion toRotation = Quaternion.Euler (rotationXAxis, rotationYAxis, 0);
			Quaternion rotation = toRotation; 
			
			transform.rotation = rotation;
			// Each frame keeps 1 - deltaTime*smoothTime of the velocity. At 0.02 s and smoothTime
			// 2, that is 96%.
			velocityX = Mathf.Lerp (velocityX, 0, Time.deltaTime * smoothTime);
			velocityY = Mathf.Lerp (velocityY, 0, Time.deltaTime * smoothTime);
		}
	}

	/// <summary>
	/// Wraps once by 360 before clamping. For example, 370 becomes 10, which lies inside -90..90.
	/// </summary>
	public static float ClampAngle (float angle, float min, float max)
	{
		if (angle < -360)
		{
			angle += 360;
		}
		if (angle > 360)
		{
			angle -= 360;
		}
		return Mathf.Clamp (angle, min, max);
	}
}
