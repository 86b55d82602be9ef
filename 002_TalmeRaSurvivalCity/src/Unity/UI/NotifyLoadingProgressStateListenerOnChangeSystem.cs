/*
 * Notifies listeners registered for an entity's id when its loading progress is set, changed or
 * removed. After a change, each listener receives the new progress value. After a removal, each
 * receives a removed call. The listener buffer is a field reused across entities and runs to avoid
 * a fresh allocation each time.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLoadingProgressStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{

		UIContext uiContext;

		public NotifyLoadingProgressStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.LoadingProgress.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// The listener index is keyed by id.value, so entities without an id are dropped.
			return entity.hasId;
		}

		List<UIEntity> listeners = new List<UIEntity>();

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				if (entity.hasLoadingProgress) {
					// The shared buffer is cleared before each fill so listeners of the previous
					// entity are not called again.
					listeners.Clear ();
					// Copying the index result keeps the loop stable if a callback adds or removes
					// listener components.
					listeners.AddRange (this.uiContext.GetEntitiesWithLoadingProgressStateListener (entity.id.value));

					foreach (var listener in listeners) {
						if (listener.hasLoadingProgressStateListener) {

							listener.loadingProgressStateListener.listener.LoadingProgressChanged (entity.loadingProgress.progress);
						}
					}
				} else
				{
					listeners.Clear ();
					listeners.AddRange (this.uiContext.GetEntitiesWithLoadingProgressStateListener (entity.id.value));
					foreach (var listener in listeners) {
						if (listener.hasLoadingProgressStateListener) {

							listener.loadingProgressStateListener.listener.LoadingProgressRemoved ();
						}
					}
				}
			}
		}
	}
}
