using UnityEngine;

public class RedButton : MonoBehaviour {

    public int buttonState;

    public GameObject greenLight;
    public GameObject redLight;
    public GameObject redButton;

    public Transform startMarker;
    public Transform endMarker;
    public float pos;

    private float buttons;

    // Use this for initialization
    void Start () {

    }

    void OnTriggerEnter(Collider _hit)
    {
        if (_hit.tag == "Player")
        {

            // Only the first entry counts; buttonState stays 1 within this class.
            if(buttonState == 0)
            {

                // Read afresh, so this adds to the saved total, also when another button was
                // pressed in the same step.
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

        redButton.transform.position = Vector3.Lerp(startMarker.position, endMarker.position, pos);
        switch (buttonState)
        {
            case 0:
                redLight.SetActive(true);
                greenLight.SetActive(false);
                // pos moves at 3 per second, about a third of a second for full travel.
                pos = Mathf.MoveTowards(pos, 0, Time.deltaTime * 3);
                break;
            case 1:
                greenLight.SetActive(true);
                redLight.SetActive(false);
                pos = Mathf.MoveTowards(pos, 1, Time.deltaTime * 3);
                break;
        }
    }
}
