using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to select a drag-droppable element, or to deselect with the empty id.
	/// </summary>
	[ActionAttribute]
	public class SelectDragDroppableInfoActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId dragDroppableInfoEntityId;
	}
}
