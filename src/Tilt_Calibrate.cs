using UnityEngine;

[System.Serializable]
public partial class Tilt_Calibrate : MonoBehaviour {
	public void Start () {
		AccelerationHelper.OnUpdate ();
		CalibrateAccelerometer();
	}
	public void FixedUpdate () {

		bool expected=true;
		
		Vector3 a = AccelerationHelper.Acceleration;
		Vector3 corrected = FixAcceleration(a);
		Internal_Tilt_Z = AccelerationHelper.Acceleration.z;
		Start_Tilt_Z = -corrected.z;
		Start_Tilt_X = corrected.x;
		
		// While on, each step's pose becomes the neutral for the next step.
		if(CalibrateOn == expected) CalibrateAccelerometer();
	}
	
	public void CalibrateAccelerometer () {
		Vector3 accelerationSnapshot = AccelerationHelper.Acceleration;
		Quaternion rotateQuaternion = Quaternion.FromToRotation(new Vector3 (0, -1.0f, 0), accelerationSnapshot);
		Matrix4x4 matrix = Matrix4x4.TRS (Vector3.zero, rotateQuaternion, new Vector3 (1.0f, 1.0f, 1.0f));
		// Inverting maps the current reading onto (0,-1,0), so this pose reads as neutral.
		calibrationMatrix = matrix.inverse;
	}
	
	public Vector3 FixAcceleration (Vector3 accelerator) {
		return calibrationMatrix.MultiplyVector(accelerator);
	}
}
