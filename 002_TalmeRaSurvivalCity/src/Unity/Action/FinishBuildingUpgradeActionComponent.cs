using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to finish the upgrade of a building at the given time.
	/// </summary>
	[ActionAttribute]
	public class FinishBuildingUpgradeActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId entityId;
		public GameTime upgradeFinishTime;
	}
}
