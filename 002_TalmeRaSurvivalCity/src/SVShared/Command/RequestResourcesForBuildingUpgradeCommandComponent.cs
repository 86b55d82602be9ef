/*
 * Entitas command component holding a building id and an assigned survivor id, tagged for listener
 * generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class RequestResourcesForBuildingUpgradeCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public SurvivorId assignedSurvivorId;
	}
}
