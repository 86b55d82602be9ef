/*
 * Passes each change of the locked-drag-droppable-info flag to the listeners registered for the
 * changed entity's id. Each listener gets the flag's value at run time, whether it was just set or
 * cleared.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLockedDragDroppableInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLockedDragDroppableInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedDragDroppableInfo.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// The lookup key is id.value, so entities without an id are excluded.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				// The copy protects the loop from listener components being added or removed
				// inside a callback.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithLockedDragDroppableInfoStateListener (entity.id.value));

				foreach (var listener in listeners) {
					if (listener.hasLockedDragDroppableInfoStateListener) {

						listener.lockedDragDroppableInfoStateListener.listener.IsLockedDragDroppableInfoChanged (entity.isLockedDragDroppableInfo);
					}
				}
			}
		}
	}
}
