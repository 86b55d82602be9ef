/*
 * Entitas command component holding only a building id, with no survivor, tagged for listener
 * generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RequestResourcesForInstantBuildingRepairCommandComponent : IComponent
	{
		public BuildingId buildingId;
	}
}
