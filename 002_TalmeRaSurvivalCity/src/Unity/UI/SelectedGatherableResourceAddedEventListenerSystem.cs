/*
 * Notifies UI listeners whenever a core entity gains or loses the combination of
 * GatherableResource and Selected. Every listener gets one id collection created in the
 * constructor over that group, rather than the entities that changed. This lets the UI read the
 * full current selection on each call.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SelectedGatherableResourceAddedEventListenerSystem : ReactiveSystem<CoreEntity>
    {        
        IGroup<UIEntity> listenersGroup;
        ICollection<CoreEntityId> targets;

        public SelectedGatherableResourceAddedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.SelectedGatherableResourceAddedOrRemovedEventListener);

            var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.GatherableResource, CoreMatcher.Selected));
            targets = new CoreEntityIdGroupWrapper(group, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.GatherableResource, CoreMatcher.Selected).AddedOrRemoved());
        }

        /// <summary>
        /// Accepting every entity lets a deselection, which removes the matched combination,
        /// trigger a notification too.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        /// <summary>
        /// One notification per run is sent to each listener, regardless of how many entities
        /// changed.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            UIEntity[] listenerUiEntities = listenersGroup.GetEntities();

            foreach (var uiEntity in listenerUiEntities)
            {
                uiEntity.selectedGatherableResourceAddedOrRemovedEventListener.listener.SelectedGatherableResourceAddedOrRemoved(targets);
            }
        }
    }
}
