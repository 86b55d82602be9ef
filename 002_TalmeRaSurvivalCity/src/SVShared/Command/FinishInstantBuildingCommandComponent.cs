/*
 * Entitas command component holding only a core entity id. It carries no finish time, unlike the
 * other finish commands.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;
	
	[global::Command]
	[GenerateGroupEventListener]
	public class FinishInstantBuildingCommandComponent : IComponent
	{
		public CoreEntityId entityId;
	}
}
