/*
 * Bundles the locked-drag-droppable-info change notifier with the system that sends the current
 * flag to newly registered listeners.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedDragDroppableInfoStateListenerSystems : Systems
	{
		public LockedDragDroppableInfoStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLockedDragDroppableInfoStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLockedDragDroppableInfoStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
