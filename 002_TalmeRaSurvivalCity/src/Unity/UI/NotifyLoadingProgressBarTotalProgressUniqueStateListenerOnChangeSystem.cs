/*
 * Reacts to the unique total-progress component being added or removed and broadcasts the outcome
 * to every registered listener. A collected entity that still has the component yields a changed
 * call with its progress value. One that lost it yields a removed call. Listeners come from a
 * group in uiContext2, not from an id lookup, because the value is unique.
 */
using Entitas;
using System.Collections.Generic;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyLoadingProgressBarTotalProgressUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public NotifyLoadingProgressBarTotalProgressUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			// If the component is added and removed before the system runs, the entity is still
			// collected. The else branch then reports it as removed.
			return context.CreateCollector(UIMatcher.LoadingProgressBarTotalProgress.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			// No id is needed because listeners are not looked up by target, and removed entities
			// must still get through.
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities) {
				// The current state is read at run time, so the notification reflects the latest
				// change, not every intermediate one.
				if (entity.hasLoadingProgressBarTotalProgress) {
					var listeners = this.uiContext.GetGroup (UIMatcher.LoadingProgressBarTotalProgressUniqueStateListener).GetEntities ();
					foreach (var listener in listeners) {
						// A callback for an earlier listener may strip this listener's component,
						// so it is checked before each use.
						if (listener.hasLoadingProgressBarTotalProgressUniqueStateListener) {
							listener.loadingProgressBarTotalProgressUniqueStateListener.listener.LoadingProgressBarTotalProgressChanged (entity.loadingProgressBarTotalProgress.progress);
						}
					}
				} else {
					var listeners = this.uiContext.GetGroup (UIMatcher.LoadingProgressBarTotalProgressUniqueStateListener).GetEntities ();
					foreach (var listener in listeners) {
						if (listener.hasLoadingProgressBarTotalProgressUniqueStateListener) {
							listener.loadingProgressBarTotalProgressUniqueStateListener.listener.LoadingProgressBarTotalProgressRemoved ();
						}
					}
				}
			}
		}
	}
}
