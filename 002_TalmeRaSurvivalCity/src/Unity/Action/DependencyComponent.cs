using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Ties an action entity to the action entity it depends on.
	/// </summary>
	[ActionAttribute]
	public class DependencyComponent : Entitas.IComponent
	{
		public SVShared.ActionEntityId parentEntityId;
	}
}
