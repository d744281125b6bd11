/*
 * Runs an activator pad for an object tagged "MoovingBall". On entering the trigger, it switches
 * the pad and the ball to the on material, activates pF, hides the laser, plays a sound through
 * the "Sound" object, and tweens the ball's drag up to 40. Leaving reverses this and tweens drag
 * back to 2. While the pad is active, each physics step pushes the ball away from positionBall and
 * spins it about the world up axis.
 */
using UnityEngine;
using DG.Tweening;

public class MoovingBall : MonoBehaviour {

    [Header("Materials")]
    public Material activatorOff;
    public Material activatorOn;

    [Header("GameObject")]
    public GameObject laser;
    public GameObject mbPlatform;
    public GameObject positionBall;
    public GameObject pF;
    GameObject moovingBall;
    bool gravityState;

    public float force = 10f;

    // Use this for initialization
    void Start () {

        mbPlatform.GetComponent<Renderer>().material = activatorOff;


    }

    void OnTriggerEnter(Collider _hit)
    {
        if(_hit.tag == "MoovingBall")
        {
            mbPlatform.GetComponent<Renderer>().material = activatorOn;
            moovingBall = _hit.gameObject;
            moovingBall.GetComponent<Renderer>().material = activatorOn;

            pF.SetActive(true);

            // The drag rises to 40 over 1 second, which slows the ball sharply. The exit tween
            // takes 1.2 seconds to bring it back to 2.
            DOTween.To(() => _hit.GetComponent<Rigidbody>().drag, x => _hit.GetComponent<Rigidbody>().drag = x, 40F, 1f);

            gravityState = true;

            laser.SetActive(false);

            GameObject.Find("Sound").GetComponent<AudioSound>().ActivatorBallOn();

            if (GUIGamePlay.sound_Status == true)
            {
                // The audio source is enabled only when sound is on, but it is disabled on exit in
                // every case.
                GetComponent<AudioSource>().enabled = true;
            }

        }
    }

    void OnTriggerExit(Collider _hit)
    {
        if (_hit.tag == "MoovingBall")
        {
            DOTween.To(() => _hit.GetComponent<Rigidbody>().drag, x => _hit.GetComponent<Rigidbody>().drag = x, 2F, 1.2f);
            mbPlatform.GetComponent<Renderer>().material = activatorOff;
            // moovingBall is the object stored on enter, so this exit relies on a matching enter
            // having happened first.
            moovingBall.GetComponent<Renderer>().material = activatorOff;

            pF.SetActive(false);

            gravityState = false;

            laser.SetActive(true);

            GameObject.Find("Sound").GetComponent<AudioSound>().ActivatorBallOff();

            GetComponent<AudioSource>().enabled = false;
        }
    }
    void FixedUpdate()
    {
        if (gravityState == true)
        {
            moovingBall.GetComponent<Rigidbody>().AddForce((moovingBall.transform.position - positionBall.transform.position).normalized * force);
            // Turns at 120 degrees per second. Inside FixedUpdate, Time.deltaTime returns the
            // fixed step length.
            moovingBall.transform.eulerAngles += Vector3.up * 120f * Time.deltaTime;

        }
    }


}
