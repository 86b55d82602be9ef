using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to harvest a building.
	/// </summary>
	[ActionAttribute]
	public class HarvestBuildingActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId buildingEntityId;
	}
}
