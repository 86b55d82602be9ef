using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// A dragged UI element is dropped.
	/// </summary>
	[ActionAttribute]
	public class DropActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId draggedEntityId;
	}
}
