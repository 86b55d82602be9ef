/*
 * Entitas command component holding a core entity id, an upgrade finish time and a rush flag. It
 * is tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class FinishBuildingUpgradeCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public GameTime upgradeFinishTime;
		public bool isRushBuilding;
	}
}
