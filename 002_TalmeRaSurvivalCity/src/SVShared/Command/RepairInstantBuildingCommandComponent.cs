/*
 * Entitas command component holding a building id and a game time, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RepairInstantBuildingCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public GameTime gameTime;
	}
}
