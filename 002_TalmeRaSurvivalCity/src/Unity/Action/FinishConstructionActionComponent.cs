using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to finish a construction at the given time.
	/// </summary>
	[ActionAttribute]
	public class FinishConstructionActionComponent : Entitas.IComponent
	{
		public SVShared.CoreEntityId entityId;
		public GameTime constructionFinishTime;
	}
}
