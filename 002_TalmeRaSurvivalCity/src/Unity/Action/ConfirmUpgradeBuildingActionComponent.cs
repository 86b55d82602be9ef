/*
 * Empty action component whose presence confirms a building upgrade; the building is not named
 * here.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[Action]
	public class ConfirmUpgradeBuildingActionComponent : Entitas.IComponent
	{
	}
}
#pragma warning restore CS1591
