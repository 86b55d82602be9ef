using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to move a consumable into a slot.
	/// </summary>
	[ActionAttribute]
	public class MoveConsumableInSlotActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId consumableEntityId;
		public SVShared.CoreEntityId slotEntityId;
	}
}
