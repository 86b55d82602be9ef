/*
 * Forwards changes of the done flag on an entity to the listeners registered for that entity's id.
 * The collector fires on both setting and clearing, and each listener receives the flag's current
 * value.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLoadingProgressDoneStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLoadingProgressDoneStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LoadingProgressDone.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// Listeners are indexed by target id, so an entity without an id has no listeners to
			// look up.
			return entity.hasId;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				// The index result is copied because a callback may add or remove listeners and
				// change the underlying set mid-loop.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithLoadingProgressDoneStateListener (entity.id.value));

				foreach (var listener in listeners) {
					// An earlier callback may have removed this listener's component.
					if (listener.hasLoadingProgressDoneStateListener) {

						listener.loadingProgressDoneStateListener.listener.IsLoadingProgressDoneChanged (entity.isLoadingProgressDone);
					}
				}
			}
		}
	}
}
