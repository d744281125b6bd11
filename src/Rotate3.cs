/*
 * Spins this object about the z axis at rotateSpeed degrees per second by adding to its Euler
 * angles, and pauses while GUIGamePlay.stopTime is true.
 */
using UnityEngine;

public class Rotate3 : MonoBehaviour
{

    public float rotateSpeed;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (GUIGamePlay.stopTime == false)
        {
            this.transform.eulerAngles += Vector3.forward * rotateSpeed * Time.deltaTime;

        }
    }
}
