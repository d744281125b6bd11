/*
 * Spins this object about one of six local axes, chosen in the inspector, at rotateSpeed degrees
 * per second while GUIGamePlay.stopTime is false. It parents the player ball and objects tagged
 * "MoovingBall" to itself while they stay in its trigger, so they turn with it. It clears the
 * parent on exit.
 */
using UnityEngine;

public class RotateAdvance : MonoBehaviour
{

    GameObject ball;
    public enum RotateAxis
    {
        Right, Left, Forward, Back, Up, Down
    }

    public RotateAxis rotateAxis;

    public float rotateSpeed;

    void Start()
    {
        ball = GameObject.Find("PlayerBall");
    }

    void Update()
    {
        if(GUIGamePlay.stopTime == false)
        {
        // Opposite axes give the same spin reversed: Left at speed 30 equals Right at speed -30.
        switch (rotateAxis)
        {
            case RotateAxis.Right:
                transform.Rotate(Vector3.right * rotateSpeed * Time.deltaTime);
                break;
            case RotateAxis.Left:
                transform.Rotate(Vector3.left * rotateSpeed * Time.deltaTime);
                break;
            case RotateAxis.Forward:
                transform.Rotate(Vector3.forward * rotateSpeed * Time.deltaTime);
                break;
            case RotateAxis.Back:
                transform.Rotate(Vector3.back * rotateSpeed * Time.deltaTime);
                break;
            case RotateAxis.Up:
                transform.Rotate(Vector3.up * rotateSpeed * Time.deltaTime);
                break;
            case RotateAxis.Down:
                transform.Rotate(Vector3.down * rotateSpeed * Time.deltaTime);
                break;
        }

  }

    }

    void OnTriggerStay(Collider _hit)
    {
        if (_hit.tag == "Player")
        {

            // Parenting is set again on every stay call. Controller clears it when the ball jumps,
            // and the next stay call restores it if the ball is still inside.
            ball.transform.parent = transform;
        }
        if (_hit.tag == "MoovingBall")
        {
            _hit.transform.parent = transform;
        }

    }

    void OnTriggerExit(Collider _hit)
    {
        if (_hit.tag == "Player")
        {

            ball.transform.parent = null;
        }

        if (_hit.tag == "MoovingBall")
        {
            _hit.transform.parent = null;
        }
    }
}
