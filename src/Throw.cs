/*
 * Sends the object named "PlayerBall" once along a Catmull-Rom path through three points, taken
 * from points in reverse order, over speed seconds, facing along the path.
 */
using UnityEngine;
using DG.Tweening;

public class Throw : MonoBehaviour
{

    public float speed;


    public Transform target;
    GameObject target_go;

    public Vector3[] waypoints;
    public GameObject[] points;

    public PathType pathType = PathType.CatmullRom;
    // Use this for initialization


    void Start()
    {
        target_go = GameObject.Find("PlayerBall");
        target = target_go.transform;

        // waypoints must hold at least three entries and points at least three objects. points[2]
        // becomes the start of the path.
        waypoints[0] = points[2].transform.position;
        waypoints[1] = points[1].transform.position;
        waypoints[2] = points[0].transform.position;


        Tween t = target.DOPath(waypoints, this.speed, pathType, PathMode.Full3D, 10).SetOptions(true, AxisConstraint.None, AxisConstraint.None).SetLookAt(0.001f);
        t.SetEase(Ease.Linear).SetLoops(1);

    }

}
