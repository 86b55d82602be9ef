using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to gather resources at a building.
	/// </summary>
	[ActionAttribute]
	public class GatherResourceActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId coreEntityId;
	}
}
