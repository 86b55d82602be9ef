using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// The id of an action entity, handed out when it is created.
	/// </summary>
	[ActionAttribute]
	public class IdComponent : Entitas.IComponent
	{
		public SVShared.ActionEntityId value;
	}
}
