/*
 * Action requesting a building upgrade, with the building named by its core entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[Action]
	public class UpgradeBuildingActionComponent : Entitas.IComponent
	{
		public CoreEntityId coreEntityId;
	}
}
#pragma warning restore CS1591
