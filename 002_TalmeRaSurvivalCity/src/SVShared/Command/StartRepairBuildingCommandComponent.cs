/*
 * Entitas command component holding a building id, an assigned survivor id and a repair start
 * time, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;
	
	[global::Command]
	[GenerateGroupEventListener]
	public class StartRepairBuildingCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public SurvivorId assignedSurvivorId;
		public GameTime repairStartTime;
	}
}
