/*
 * Tells listeners registered for an entity's id when its locked-survivor-info is set, replaced or
 * removed. A present component sends its meta entity id, and a missing one sends a removed call.
 * The listener buffer is a field reused for each entity and each run, cleared before filling.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLockedSurvivorInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLockedSurvivorInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedSurvivorInfo.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Entities without an id cannot be matched to listeners and are dropped.
			return entity.hasId;
		}

		List<UIEntity> listeners = new List<UIEntity>();

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				if (entity.hasLockedSurvivorInfo) {
					listeners.Clear ();
					// The index result is copied so callbacks that add or remove listener
					// components do not disturb the loop.
					listeners.AddRange (this.uiContext.GetEntitiesWithLockedSurvivorInfoStateListener (entity.id.value));

					foreach (var listener in listeners) {
						// A callback earlier in the loop may have removed this listener's
						// component.
						if (listener.hasLockedSurvivorInfoStateListener) {

							listener.lockedSurvivorInfoStateListener.listener.LockedSurvivorInfoChanged (entity.lockedSurvivorInfo.metaEntityId);
						}
					}
				} else
				{
					listeners.Clear ();
					listeners.AddRange (this.uiContext.GetEntitiesWithLockedSurvivorInfoStateListener (entity.id.value));
					foreach (var listener in listeners) {
						if (listener.hasLockedSurvivorInfoStateListener) {

							listener.lockedSurvivorInfoStateListener.listener.LockedSurvivorInfoRemoved ();
						}
					}
				}
			}
		}
	}
}
