/*
 * Slides cylinder between startMarker and endMarker following the RedButton on button: state 1
 * moves it to the end, and state 0 moves it back to the start.
 */
using UnityEngine;

public class RoadBlock : MonoBehaviour {

    public GameObject cylinder;
    public GameObject button;

    public int blockState;

    public Transform startMarker;
    public Transform endMarker;
    public float pos;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        blockState = button.GetComponent<RedButton>().buttonState;
        cylinder.transform.position = Vector3.Lerp(startMarker.position, endMarker.position, pos);
        switch (blockState)
        {
            case 0:
                // At one sixth per second, a full slide from 0 to 1 takes 6 seconds.
                pos = Mathf.MoveTowards(pos, 0, Time.deltaTime /6);
                break;
            case 1:
                pos = Mathf.MoveTowards(pos, 1 , Time.deltaTime /6);
                break;
        }
    }
}
