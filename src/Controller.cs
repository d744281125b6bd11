/*
 * Rolls the player ball by device tilt. Each physics step reads the calibrated tilt values from
 * Tilt_Calibrate, scales them by the tilt slider, clamps them, and turns them into a
 * camera-relative move vector that is applied as torque, or as force when torque is off. A jump,
 * from Jump() or a "Jump" trigger, clears the ball's parent, adds upward and forward impulses
 * built from the static jump powers and the last move vector, and adds to a float saved in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Controller : MonoBehaviour
{
    public float moveSpeed = 2;
    public const float groundRayLength = 1f;
    private Transform mainCamera;
    public Transform ballVector;
    private Vector3 move;
    private Vector3 mainCameraForward;
    private Rigidbody thisRigidbody;

    public static float jumpPower;
    public static float jumpPowerForward;

    private bool useTorque = true;

    private bool jump;

    public float h;
    public float v;

    public float Down;

    public GameObject speed_Slider;
    public GameObject tilt_Slider;


    private float jumping;

    // Use this for initialization
    void Start()
    {
        mainCamera = Camera.main.transform;
        thisRigidbody = GetComponent<Rigidbody>();
    }

    // Called once per physics step, so the torque does not depend on the frame rate
    void FixedUpdate()
    {

        // The slider value is held to 0.3–0.9 before scaling. Example: a start tilt of 0.5 with
        // the slider at 1 gives 0.5 × 1.7 × 0.9 = 0.765, which the clamp below cuts to 0.32.
        float tilt_Z = Tilt_Calibrate.Start_Tilt_Z * 1.7f * Mathf.Clamp(tilt_Slider.GetComponent<Slider>().value, 0.3f, 0.9f);
        float tilt_X = Tilt_Calibrate.Start_Tilt_X * 1.7f * Mathf.Clamp(tilt_Slider.GetComponent<Slider>().value, 0.3f, 0.9f);

        h = Mathf.Clamp(tilt_X, -0.32f, 0.32f);
        v = Mathf.Clamp(tilt_Z, -0.32f, 0.32f);


        jump = Input.GetButton("Jump");


        if (mainCamera != null)
        {
            // Zeroing y keeps the forward push on the ground plane when the camera looks down. The
            // vector is not renormalised, so a steeply pitched camera gives a shorter forward
            // input.
            mainCameraForward = Vector3.Scale(mainCamera.forward, new Vector3(1, 0, 1));
            move = v * mainCameraForward + h * mainCamera.right;

        }
        else
        {
            move = v * Vector3.forward + h * Vector3.right;

        }

        if (useTorque)
        {
            // Torque about (z, 0, -x) rolls the ball along move. A push toward +x spins it about
            // -z, which rolls it toward +x, and a push toward +z spins it about +x.
            thisRigidbody.AddTorque(new Vector3(move.z, 0, -move.x) * moveSpeed);
        }
        else
        {
            thisRigidbody.AddForce(move * moveSpeed);
        }

        // Rewritten every step: slider 0 gives 6 and 1 gives 15. The Speed trigger values last
        // only until the next step.
        moveSpeed = (9 * speed_Slider.GetComponent<Slider>().value + 6);

        jumping = PlayerPrefs.GetFloat("jumping");
    }
    public void Jump()
    {


        // Clearing the parent detaches the ball from a Platform or RotateAdvance object that
        // parented it, so the jump is not carried along with that object.
        transform.parent = null;
        thisRigidbody.AddForce(Vector3.up * jumpPower, ForceMode.Impulse);
        // The forward impulse reuses the move vector from the last physics step, so a jump with no
        // tilt goes straight up.
        thisRigidbody.AddForce(move * jumpPowerForward, ForceMode.Impulse);

        // Each jump adds 0.5 to the saved total. FixedUpdate reloads it every step.
        jumping += 0.5f;
        PlayerPrefs.SetFloat("jumping", jumping);

    }

    void OnTriggerEnter(Collider _hit)
    {

        if (_hit.tag == "Speed")
        {

            thisRigidbody.AddForce(move * jumpPowerForward, ForceMode.Impulse);
            moveSpeed = 5;
        }

        if (_hit.tag == "Jump")
        {

            transform.parent = null;
            thisRigidbody.AddForce(Vector3.up * jumpPower, ForceMode.Impulse);
            thisRigidbody.AddForce(move * jumpPowerForward, ForceMode.Impulse);
            jumping += 0.5f;
            PlayerPrefs.SetFloat("jumping", jumping);
        }

    }

    void OnTriggerExit(Collider _hit)
    {

        if (_hit.tag == "Speed")
        {
            moveSpeed = 0.5f;

        }
    }
}
