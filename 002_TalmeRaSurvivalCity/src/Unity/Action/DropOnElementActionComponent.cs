using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// A dragged UI element is dropped on an element.
	/// </summary>
	[ActionAttribute]
	public class DropOnElementActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId draggedEntityId;
		public SVShared.UIEntityId droppedOnElementId;
	}
}
