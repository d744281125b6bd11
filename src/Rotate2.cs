using UnityEngine;

public class Rotate2 : MonoBehaviour {

    public float rotateSpeed;
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update()
    {
        if (GUIGamePlay.stopTime == false)
        {
            // Adds rotateSpeed degrees per second to world yaw; paused while stopTime is set.
            this.transform.eulerAngles += Vector3.up * rotateSpeed * Time.deltaTime;

        }
    }
}
