/*
 * Entitas command component holding a core entity id, a finish time and rush costs. It has no
 * listener-generation attribute.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class ConfirmRushBuildingCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public GameTime finishTime;
		public Costs rushCosts;
	}
}
