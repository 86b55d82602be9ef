using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to select a consumable in the gear details.
	/// </summary>
	[ActionAttribute]
	public class SelectGearDetailsConsumableActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId uiEntityId;
	}
}
