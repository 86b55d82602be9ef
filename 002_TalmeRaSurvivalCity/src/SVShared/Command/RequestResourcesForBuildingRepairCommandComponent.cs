/*
 * Entitas command component holding an existing building id and an assigned survivor id, tagged
 * for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RequestResourcesForBuildingRepairCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public SurvivorId assignedSurvivorId;
	}
}
