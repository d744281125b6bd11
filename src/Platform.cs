/*
 * Moves a platform back and forth between its start position and targetPosition, pausing waitTime
 * seconds at each end, and freezes while GUIGamePlay.stopTime is true. The player ball and objects
 * tagged "MoovingBall" are parented to the platform while they stay in its trigger, so they ride
 * along, and are unparented on exit. RedButon2 switches this component's enabled state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Platform : MonoBehaviour
{

    public float speed;
    private float dotSpeed;

    private Vector3 defaultPosition;
    private Vector3 endPosition;

    public Transform targetPosition;

    public float waitTime;
    public bool goBack;
    bool wait;
    GameObject ball;

    // Use this for initialization
    void Start()
    {
        ball = GameObject.Find("PlayerBall");
        defaultPosition = transform.position;
        endPosition = targetPosition.position;
        dotSpeed = speed * 20;

    }

    // Update is called once per frame
    void Update()
    {
        if(GUIGamePlay.stopTime == false)
        {
            if (wait)
            {
                return;
            }

            Vector3 targetPos = targetPosition.position;

            if (goBack)
            {
                targetPos = defaultPosition;
            }
            // Moves at a constant speed units per second toward the current goal, never past it.
            transform.position = Vector3.MoveTowards(transform.position, targetPos, Time.deltaTime * speed);
            // Within 0.035 units, the platform snaps to the goal and flips goBack so the next leg
            // heads the other way. It then starts the pause, during which wait keeps Update from
            // moving it.
            if (Vector3.Distance(transform.position, targetPos) < 0.035f)
            {
                transform.position = targetPos;

                goBack = !goBack;

                // The coroutine sets wait to true before its first yield, so the snap and flip
                // happen only once per arrival.
                StartCoroutine("Wait");
            }
        }

    }

    IEnumerator Wait()
    {
        wait = true;
        yield return new WaitForSeconds(waitTime);
        wait = false;
    }

    void OnTriggerStay(Collider _hit)
    {
        if(_hit.tag == "Player")
        {

            // The ball is found by name in Start, so this parents that object whichever
            // "Player"-tagged collider triggered the call.
            ball.transform.parent = transform;
        }
        if(_hit.tag == "MoovingBall")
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
