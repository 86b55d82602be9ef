/*
 * Entitas command component holding a core entity id and a build game time, with no survivor. It
 * is tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;
	
	[global::Command]
	[GenerateGroupEventListener]
	public class ConfirmInstantBuildingPurchaseCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public GameTime buildGameTime;
	}
}
