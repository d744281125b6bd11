/*
 * Copies Input.acceleration into a shared static each time OnUpdate is called.
 */
using UnityEngine;

public static class AccelerationHelper {

	public static Vector3 Acceleration;

	public static void OnUpdate()
	{
		Acceleration = Input.acceleration;
	}
}
