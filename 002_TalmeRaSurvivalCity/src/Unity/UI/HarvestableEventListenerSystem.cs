/*
 * Pushes harvestable-set changes to UI listeners: whenever core entities gain or lose the
 * Harvestable component, every UI entity with a harvestable event listener is called once per run
 * with a collection built over the core Harvestable group, not with the changed entities
 * themselves.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HarvestableEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public HarvestableEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.HarvestableEventListener);
            var targetsGroup = coreContext.GetGroup(CoreMatcher.Harvestable);
            // Built once and passed by reference on every call.
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Harvestable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepting everything lets removals through as well as additions.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var uiEntities = listenersGroup.GetEntities();
            foreach (var ui in uiEntities)
            {
                ui.harvestableEventListener.listener.HarvestableAddedOrRemoved(targets);
            }
        }
    }
}
