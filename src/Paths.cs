/*
 * Moves target endlessly along a closed Catmull-Rom path through the five waypoints. Each lap
 * takes 4 seconds at linear speed, and the object faces slightly ahead along the path.
 */
using UnityEngine;
using DG.Tweening;

public class Paths : MonoBehaviour
{

    public Transform target;
    public PathType pathType = PathType.CatmullRom;
    public Vector3[] waypoints = new Vector3[] {
			new Vector3(4,2f,6),
			new Vector3(8,  6,14),
			new Vector3(4,  6,14),
			new Vector3(0,6,6),
			new Vector3(-3,0,0),

		};

    // Use this for initialization
    void Start()
    {
        Tween t = target.DOPath(waypoints, 4f, pathType, PathMode.Full3D, 10).SetOptions(true, AxisConstraint.None, AxisConstraint.None).SetLookAt(0.001f);
        t.SetEase(Ease.Linear).SetLoops(-1);

    }
}
