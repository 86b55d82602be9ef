/*
 * Entitas command component holding two slot ids, A and B. Nothing here stops both from naming the
 * same slot.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class SwapConsumableSlotCommandComponent : IComponent
	{
		public ConsumableSlotId consumableSlotIdA;
		public ConsumableSlotId consumableSlotIdB;
	}
}
