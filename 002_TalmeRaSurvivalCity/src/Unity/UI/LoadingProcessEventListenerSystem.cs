/*
 * Notifies every LoadingProcessEventListener whenever any entity gains or loses LoadingProcess.
 * The constructor wraps the LoadingProcess group of uIContext as a collection of UIEntityId.
 * Execute hands that same collection to each listener once per batch, not once per changed entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LoadingProcessEventListenerSystem : ReactiveSystem<UIEntity>
    {

        private IGroup<UIEntity> listenersGroup;
		/// <summary>
		/// The collection is built once and reused for every notification.
		/// </summary>
		private ICollection<UIEntityId> targets;

        public LoadingProcessEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.LoadingProcessEventListener);
            var targetsGroup = uIContext.GetGroup(UIMatcher.LoadingProcess);
            targets = new UIEntityIdGroupWrapper(targetsGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // An add and a removal on the same entity within one frame still collect it only once.
            return context.CreateCollector(UIMatcher.LoadingProcess.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Removals must pass this filter too, so listeners hear about entities that lost the
            // component.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {

            // The loop runs over an array taken from the group, so callbacks that change the group
            // don't alter this pass.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.loadingProcessEventListener.listener.LoadingProcessAddedOrRemoved(targets);
            }
        }
    }
}
