/*
 * Entitas command component naming a consumable class and a slot id. It has the same fields as the
 * equip-in-slot command.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class MoveConsumableInSlotCommandComponent : IComponent
	{
		public ConsumableClass consumableClass;
		public ConsumableSlotId consumableSlotId;
	}
}
