using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to assign a new survivor to a building for an activity that lasts the remaining game
	/// time.
	/// </summary>
	[ActionAttribute]
	public class AssignNewSurvivorActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId buildingEntityId;
		public SVShared.PausableActivityType type;
		public GameTime remainingGameTime;
	}
}
