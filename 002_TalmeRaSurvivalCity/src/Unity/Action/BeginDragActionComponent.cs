using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// A drag of a UI element begins.
	/// </summary>
	[ActionAttribute]
	public class BeginDragActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId uiEntityId;
	}
}
