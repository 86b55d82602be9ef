/*
 * Entitas command component holding an upgrade building id, a survivor id and a game time.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class AssignNewSurvivorToUpgradeCommandComponent : IComponent
	{
		public BuildingId upgradeId;
		public SurvivorId survivorId;
		public GameTime continueUpgradeGameTime;
	}
}
