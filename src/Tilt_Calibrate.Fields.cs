using UnityEngine;

public partial class Tilt_Calibrate {
	// Read by Controller: the calibrated tilt.
	public static float Start_Tilt_Z;
	public static float Start_Tilt_X;
	public float Internal_Tilt_Z;
	// Set in the Inspector.
	public bool CalibrateOn;
	Matrix4x4 calibrationMatrix;
}
