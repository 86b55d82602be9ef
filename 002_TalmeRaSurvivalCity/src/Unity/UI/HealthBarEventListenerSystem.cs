/*
 * Whenever core entities gain or lose the HealthBar component, calls every UI entity with a health
 * bar event listener once per run, passing a collection built over the core HealthBar group
 * instead of the entities that changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HealthBarEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public HealthBarEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.HealthBarEventListener);
            var targetsGroup = coreContext.GetGroup(CoreMatcher.HealthBar);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved makes losing a health bar as much a trigger as gaining one.
            return context.CreateCollector(CoreMatcher.HealthBar.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var uiEntities = listenersGroup.GetEntities();
            foreach (var ui in uiEntities)
            {
                // One call per listener per run, however many core entities changed.
                ui.healthBarEventListener.listener.HealthBarAddedOrRemoved(targets);
            }
        }
    }
}
