using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to move the selected consumable into a slot.
	/// </summary>
	[ActionAttribute]
	public class MoveSelectedConsumableInSlotActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId slotEntityId;
	}
}
