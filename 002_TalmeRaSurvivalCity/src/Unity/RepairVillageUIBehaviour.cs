/*
 * Each call to RepairVillage creates a new action-context entity flagged as a repair-village
 * action.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class RepairVillageUIBehaviour : MonoBehaviour
	{
		public void RepairVillage()
		{
            var actionEntity = UnityContexts.SharedInstance.Action.CreateEntity();
            actionEntity.isRepairVillageAction = true;
        }
	}
}
