/*
 * Entitas command component holding a core entity id, an assigned survivor id and a build start
 * time. It identifies its target by CoreEntityId, not by BuildingId.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;
	
	[global::Command]
	[GenerateGroupEventListener]
	public class ConfirmBuildingPurchaseCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public SurvivorId assignedSurvivorId;
		public GameTime buildStartTime;
	}
}
