/*
 * Loads sceneName in the background while an Image bar fills from empty to full over about 4.7
 * seconds, then lets the scene activate after five seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class LoadScreen : MonoBehaviour 
{
	void Start()
	{
		StartCoroutine (LoadNewLevel ());
	}

	float timer;

	void Update()
	{
		timer += Time.deltaTime;

		progressLine.GetComponent<Image>().fillAmount = Mathf.MoveTowards (progressLine.GetComponent<Image>().fillAmount, 1, Time.deltaTime/4.7f);
	}

	/// <summary>
	/// Static, so it has to be assigned before this object's Start runs.
	/// </summary>
	public static string sceneName;

	IEnumerator LoadNewLevel ()
	{
		AsyncOperation async = Application.LoadLevelAsync (sceneName);
		async.allowSceneActivation = false;

		while (!async.isDone) {

			yield return new WaitForSeconds (5);

			async.allowSceneActivation= true;
		}
	}

	public GameObject progressLine;
}
