/*
 * Calls AccelerationHelper.OnUpdate once per physics step.
 */
using UnityEngine;

public class TiltCSharp : MonoBehaviour
{



    void FixedUpdate()
    {
        AccelerationHelper.OnUpdate();
    }
}
