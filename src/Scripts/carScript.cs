using System;
using UnityEngine;

[Serializable]
public class carScript : MonoBehaviour
{
	// The bus's wheel colliders
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public WheelCollider RearLeftWheel;
	public WheelCollider RearRightWheel;

	// Largest steering angle of the front wheels (in degrees)
	public float maxSteerAngle = 30.0f;

	// Torque on the rear wheels at full gas
	public float motorTorque = 300.0f;

	// Set by multiTouch: steering (-1..1, + turns right), gas (1, -0.8 in reverse, 0) and brake (35 or 0)
	public float direksiyon;
	public float motorInput;
	public float brake;

	// Update is called once per frame
	public virtual void  Update ()
	{
		FrontLeftWheel.steerAngle = direksiyon * maxSteerAngle;
		FrontRightWheel.steerAngle = direksiyon * maxSteerAngle;

		RearLeftWheel.motorTorque = motorInput * motorTorque;
		RearRightWheel.motorTorque = motorInput * motorTorque;

		FrontLeftWheel.brakeTorque = brake;
		FrontRightWheel.brakeTorque = brake;
		RearLeftWheel.brakeTorque = brake;
		RearRightWheel.brakeTorque = brake;
	}
}
