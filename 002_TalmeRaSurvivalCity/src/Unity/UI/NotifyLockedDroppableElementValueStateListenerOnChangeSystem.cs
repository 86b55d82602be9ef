/*
 * Reports each change of the locked-droppable-element-value flag to listeners found by the changed
 * entity's id. Collection covers both setting and clearing. Listeners receive the flag as it
 * stands when the system runs, so a set then cleared flag yields one false.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLockedDroppableElementValueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyLockedDroppableElementValueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedDroppableElementValue.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Entities without an id are filtered out because listeners are found by id.value.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				// Copied so that a callback changing listener registrations does not disturb
				// iteration.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithLockedDroppableElementValueStateListener (entity.id.value));

				foreach (var listener in listeners) {
					if (listener.hasLockedDroppableElementValueStateListener) {

						listener.lockedDroppableElementValueStateListener.listener.IsLockedDroppableElementValueChanged (entity.isLockedDroppableElementValue);
					}
				}
			}
		}
	}
}
