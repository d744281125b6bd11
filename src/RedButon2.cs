/*
 * Turns a button on when a "Player"-tagged collider enters its trigger. The first press adds one
 * to the "buttons" total in PlayerPrefs and plays a sound, and buttonState then stays 1. In state
 * 1, Update shows the green light, slides the button model toward endMarker and enables the
 * Platform on platform. In state 0, it shows red, slides back and keeps the platform disabled.
 */
using UnityEngine;

public class RedButon2 : MonoBehaviour {

    public int buttonState;

    public GameObject greenLight;
    public GameObject redLight;
    public GameObject redButton;

    public Transform startMarker;
    public Transform endMarker;
    public float pos;

    public GameObject platform;

    private float buttons;

    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter(Collider _hit)
    {
        if (_hit.tag == "Player")
        {

            if (buttonState == 0)
            {

                // Read afresh, so this adds to the total saved under "buttons", also when another
                // button was pressed in the same step.
                buttons = PlayerPrefs.GetFloat("buttons") + 1;
                PlayerPrefs.SetFloat("buttons", buttons);


                GameObject.Find("Sound").GetComponent<AudioSound>().RedButton();
            }
            buttonState = 1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        buttons = PlayerPrefs.GetFloat("buttons");

        // pos moves at 3 per second toward 0 or 1, so the slide takes a third of a second. It is
        // applied before pos changes, so the model trails by one frame.
        redButton.transform.position = Vector3.Lerp(startMarker.position, endMarker.position, pos);
        switch (buttonState)
        {
            case 0:
                redLight.SetActive(true);
                greenLight.SetActive(false);
                pos = Mathf.MoveTowards(pos, 0, Time.deltaTime * 3);
                // Setting enabled every frame keeps the platform's Update from running until the
                // button is pressed.
                platform.GetComponent<Platform>().enabled = false;
                break;
            case 1:
                greenLight.SetActive(true);
                redLight.SetActive(false);
                pos = Mathf.MoveTowards(pos, 1, Time.deltaTime * 3);
                platform.GetComponent<Platform>().enabled = true;
                break;
        }
    }
}
