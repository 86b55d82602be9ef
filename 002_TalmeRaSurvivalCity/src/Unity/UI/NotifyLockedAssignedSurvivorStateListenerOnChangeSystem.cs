/*
 * Forwards changes of the locked-assigned-survivor flag to listeners indexed by the changed
 * entity's id. Both setting and clearing the flag are collected, and each listener receives the
 * current flag value.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLockedAssignedSurvivorStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLockedAssignedSurvivorStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedAssignedSurvivor.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Only entities with an id can be matched to listeners, since lookup is by id.value.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				// A fresh copy guards against callbacks altering the listener index during the
				// loop.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithLockedAssignedSurvivorStateListener (entity.id.value));

				foreach (var listener in listeners) {
					if (listener.hasLockedAssignedSurvivorStateListener) {

						listener.lockedAssignedSurvivorStateListener.listener.IsLockedAssignedSurvivorChanged (entity.isLockedAssignedSurvivor);
					}
				}
			}
		}
	}
}
