/*
 * Tells listeners registered for an entity's id when that entity's locked-new-survivor-info is
 * added, replaced or removed. A present component sends its survivor entity id, and an absent one
 * sends a removed call. Listeners are gathered into a field buffer reused across entities and
 * runs.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLockedNewSurvivorInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLockedNewSurvivorInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LockedNewSurvivorInfo.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Listener lookup needs id.value, so entities lacking an id are skipped.
			return entity.hasId;
		}

		List<UIEntity> listeners = new List<UIEntity>();

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				if (entity.hasLockedNewSurvivorInfo) {
					// The buffer is cleared before each fill, or listeners of the previous entity
					// would be notified again.
					listeners.Clear ();
					listeners.AddRange (this.uiContext.GetEntitiesWithLockedNewSurvivorInfoStateListener (entity.id.value));

					foreach (var listener in listeners) {
						// A callback earlier in the loop may have removed this listener's
						// component.
						if (listener.hasLockedNewSurvivorInfoStateListener) {
							
							listener.lockedNewSurvivorInfoStateListener.listener.LockedNewSurvivorInfoChanged (entity.lockedNewSurvivorInfo.survivorEntityId);
						}
					}
				} else
				{
					listeners.Clear ();
					listeners.AddRange (this.uiContext.GetEntitiesWithLockedNewSurvivorInfoStateListener (entity.id.value));
					foreach (var listener in listeners) {
						if (listener.hasLockedNewSurvivorInfoStateListener) {

							listener.lockedNewSurvivorInfoStateListener.listener.LockedNewSurvivorInfoRemoved ();
						}
					}
				}
			}
		}
	}
}
