/*
 * Entitas command component holding a building id and an upgrade start time, with no survivor. It
 * is tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    using Entitas;
    using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class ConfirmInstantBuildingUpgradeCommandComponent : IComponent
	{
        public BuildingId buildingId;
        public GameTime upgradeStartTime;
	}
}
