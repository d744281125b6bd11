/*
 * Spins this object about its local x axis at rotateSpeed degrees per second while
 * GUIGamePlay.stopTime is false.
 */
using UnityEngine;

public class Rotate : MonoBehaviour
{

    public float rotateSpeed;

    void Update()
    {
        if(GUIGamePlay.stopTime == false)
        {
        this.transform.Rotate(Vector3.right * rotateSpeed * Time.deltaTime);

        }
    }
}
