/*
 * Swaps a mesh between a near and a far version, and hides it past a second distance, based on how
 * far this object is from the object named "PlayerBall". A coroutine started in Start checks once
 * per checkInterval and rereads the "RenderDistance" setting each time. It does nothing until the
 * static activeLod flag is true, and Awake resets that flag to false.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("Level Of Detail")]
public class LOD : MonoBehaviour
{
    public static bool activeLod;

    public float distance1 = 15;
    public float distance2 = 30;

    public Mesh lod0;
    public Mesh lod1;

    public float checkInterval = 1f;

    float distance1_def;
    float distance2_def;


    float distance1_x2;
    float distance2_x2;


    GameObject playerGo;

    float distance;

    int renderDist;

    void Awake()
    {
        renderDist = PlayerPrefs.GetInt("RenderDistance");
        playerGo = GameObject.Find("PlayerBall");

        // The inspector distances are kept so that render setting 1 can restore them after setting
        // 2 has doubled them.
        distance1_def = distance1;
        distance2_def = distance2;

        distance1_x2 = distance1 * 2;
        distance2_x2 = distance2 * 2;

        activeLod = false;
       
    }

    // Use this for initialization
    void Start()
    {
        StartCoroutine(DistanceCheck());


    }


    IEnumerator DistanceCheck()
    {
        while (true)
        {
            renderDist = PlayerPrefs.GetInt("RenderDistance");
            distance = Vector3.Distance(playerGo.transform.position, transform.position);

            if (activeLod == true && enabled)
            {
                if (renderDist == 1)
                {
                    distance1 = distance1_def;
                    distance2 = distance2_def;
                }
                if(renderDist == 2)
                {
                    distance1 = distance1_x2;
                    distance2 = distance2_x2;
                }
                

                // Settings 1 and 2 pick the threshold pair. Any other value below 3, such as 0 for
                // an unsaved setting, keeps whichever pair was last applied. Example with defaults
                // 15 and 30 at setting 2: at distance 40 the far mesh lod1 shows, and at 70 the
                // renderer is hidden.
                if (renderDist < 3)
                {
                    if (distance > distance1)
                    {

                        GetComponent<MeshRenderer>().enabled = true;
                        GetComponent<MeshFilter>().mesh = lod1;
                    }
                    else
                    {

                        GetComponent<MeshRenderer>().enabled = true;
                        GetComponent<MeshFilter>().mesh = lod0;
                    }

                    // This check runs after the mesh choice, so past distance2 the renderer made
                    // visible above is turned off again in the same pass.
                    if (distance > distance2)
                    {
                        GetComponent<MeshRenderer>().enabled = false;
                    }
                }

                if (renderDist == 3)
                {
                    GetComponent<MeshRenderer>().enabled = true;
                    GetComponent<MeshFilter>().mesh = lod0;
                }
            }

            yield return new WaitForSeconds(checkInterval);
        }
    }
}
