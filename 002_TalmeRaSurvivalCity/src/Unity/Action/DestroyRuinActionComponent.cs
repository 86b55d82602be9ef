using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to destroy a ruin.
	/// </summary>
	[ActionAttribute]
	public class DestroyRuinActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId buildingEntityId;
	}
}
