/*
 * Entitas command component holding both a core entity id and a building id, a repair finish time,
 * and a flag for the rush case.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class FinishBuildingRepairCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public BuildingId buildingId;
		public GameTime repairFinishTime;
		public bool isRushBuilding;
	}
}
