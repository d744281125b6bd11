/*
 * Starts or stops a particle system by the distance between this object and "PlayerBall", checked
 * by a coroutine every checkInterval seconds once the static activeLod flag is true. The
 * "RenderDistance" setting picks the range: 1 uses distance1, 2 doubles it, and 3 keeps the
 * particles playing at any distance.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("Level Of Detail")]
public class LODParticles : MonoBehaviour
{
    public static bool activeLod;

    public float distance1 = 15;

    public ParticleSystem particlesGo;

    public float checkInterval = 1f;

    float distance1_def;

    float distance1_x2;

    GameObject playerGo;

    float distance;

    int renderDist;

    void Awake()
    {
        renderDist = PlayerPrefs.GetInt("RenderDistance");
        playerGo = GameObject.Find("PlayerBall");

        distance1_def = distance1;
        distance1_x2 = distance1 * 2;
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

            if (activeLod == true)
            {
                if (renderDist == 1)
                {
                    distance1 = distance1_def;
                }

                if (renderDist == 2)
                {
                    distance1 = distance1_x2;
                }

                

                // With the default 15 at setting 2 the range is 30, so distance 25 calls Play and
                // distance 35 calls Stop. The call repeats on each check whatever the current
                // state.
                if (renderDist < 3)
                {
                    if (distance > distance1)
                    {

                        particlesGo.Stop();
                    }
                    else
                    {
                        particlesGo.Play();
                    }

                   
                }
                if (renderDist == 3)
                {

                    particlesGo.Play();
                }
            }

            yield return new WaitForSeconds(checkInterval);
        }
    }
}
