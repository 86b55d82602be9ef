/*
 * Button handler that queues a next-wave request by creating a command entity with the next-wave
 * flag set.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class NextWaveUIBehaviour : MonoBehaviour
{
	public void OnButtonClicked()
	{
		UnityContexts.SharedInstance.Contexts.command.CreateEntity().isNextWaveCommand = true;
	}
}
