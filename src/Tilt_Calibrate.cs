/*
 * Rotates each physics step's acceleration reading through a calibration matrix and publishes the
 * corrected x and negated z as tilt; the matrix comes from a reference reading at start, and is
 * retaken every step while CalibrateOn is set.
 */
using UnityEngine;

[System.Serializable]
public partial class Tilt_Calibrate : MonoBehaviour {
	public void Start () {
		AccelerationHelper.OnUpdate ();
		CalibrateAccelerometer();
	}
	public void FixedUpdate () {

		Vector3 corrected = FixAcceleration(AccelerationHelper.Acceleration);
		Internal_Tilt_Z = AccelerationHelper.Acceleration.z;
		Start_Tilt_Z = -corrected.z;
		Start_Tilt_X = corrected.x;
		
		if(CalibrateOn) CalibrateAccelerometer();
	}
	
	public void CalibrateAccelerometer () {
		Vector3 accelerationSnapshot = AccelerationHelper.Acceleration;
		Quaternion rotateQuaternion = Quaternion.FromToRotation(Vector3.down, accelerationSnapshot);
		Matrix4x4 matrix = Matrix4x4.TRS (Vector3.zero, rotateQuaternion, Vector3.one);
		// Inverting maps the reference reading's direction back onto straight down, so holding the
		// device in that pose reads as level.
		calibrationMatrix = matrix.inverse;
	}
	
	public Vector3 FixAcceleration (Vector3 accelerator) {
		return calibrationMatrix.MultiplyVector(accelerator);
	}
}
