using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Пример скрипта ProgressBar.
/// Скрипт устанавливается на нужный объект
/// </summary>
public class ProgressBar : MonoBehaviour
{
	[SerializeField]
	public Image cooldown;

	[SerializeField]
	private bool coolingDown = true; // режим работы прогресс бара: Ожидание или перезарядка. По умолчанию запущен в режиме ожидания

	[SerializeField]
	public float waitTime = 2.0f; // время ожидания - менять для теста

	private void Update()
	{
		if(coolingDown == true) // если режим ожидания запущен
		{
			// Fills at 1/waitTime per second, so a 2 s wait adds 0.5 per second. Image keeps
			// fillAmount within 0 to 1.
			cooldown.fillAmount += 1.0f / waitTime * Time.deltaTime; // настроить наполнение по времени
		}
	}
}
