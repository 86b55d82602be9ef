/*
 * Entitas command component holding a construction building id, a survivor id and a game time.
 * Unlike the general assign command, it has no listener-generation attribute.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class AssignNewSurvivorToConstructionCommandComponent : IComponent
	{
		public BuildingId constructionId;
		public SurvivorId survivorId;
		public GameTime continueConstructionGameTime;
	}
}
