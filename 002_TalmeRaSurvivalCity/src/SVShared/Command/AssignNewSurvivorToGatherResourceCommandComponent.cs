/*
 * Entitas command component holding a gather-resource building id, a survivor id and a game time.
 * It has no listener-generation attribute.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class AssignNewSurvivorToGatherResourceCommandComponent : IComponent
	{
		public BuildingId gatherResourceId;
		public SurvivorId survivorId;
		public GameTime continueGatherResourceGameTime;
	}
}
