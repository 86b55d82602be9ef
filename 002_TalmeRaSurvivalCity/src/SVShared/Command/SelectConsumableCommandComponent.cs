/*
 * Entitas command component holding a consumable entity id, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class SelectConsumableCommandComponent : IComponent
	{
		public CoreEntityId consumableId;
	}
}
