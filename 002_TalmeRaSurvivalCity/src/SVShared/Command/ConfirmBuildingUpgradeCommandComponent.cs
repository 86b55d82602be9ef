/*
 * Entitas command component holding a BuildingId (not a core entity id), an assigned survivor id
 * and an upgrade start time. It is tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;
	
	[global::Command]
	[GenerateGroupEventListener]
	public class ConfirmBuildingUpgradeCommandComponent : IComponent
	{
		public BuildingId buildingId;
		public SurvivorId assignedSurvivorId;
		public GameTime upgradeStartTime;
	}
}
