/*
 * Entitas command component holding a building entity id. Its EntityIndex attribute makes Entitas
 * generate a lookup of command entities by that id.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RotateBuildingCommandComponent : IComponent
	{
		[EntityIndex]
		public CoreEntityId buildingEntityId;
	}
}
