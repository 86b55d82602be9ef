/*
 * Groups the two halves of building-cost listening: the notify system reports changes to
 * registered listeners, and the initialize system gives each new listener the current value.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class CostsForBuildingInfoUniqueStateListenerSystems : Systems
{

	public CostsForBuildingInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
	{

		Add(new NotifyCostsForBuildingInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallCostsForBuildingInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
	}

}
}
