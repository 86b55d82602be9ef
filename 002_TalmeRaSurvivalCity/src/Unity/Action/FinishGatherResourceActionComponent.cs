using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to finish gathering at a building.
	/// </summary>
	[ActionAttribute]
	public class FinishGatherResourceActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId coreEntityId;
	}
}
