/*
 * Notifies UI listeners of hitbox-set changes: after any core entity gains or loses Hitbox, each
 * UI entity with a hitbox event listener gets one call per run with a collection wrapping the core
 * Hitbox group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HitboxEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<CoreEntityId> targets;

        public HitboxEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.HitboxEventListener);
            var targetsGroup = coreContext.GetGroup(CoreMatcher.Hitbox);
            // The wrapper is created once here, so every listener call receives this same object.
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Hitbox.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No check on the entity, since the listener gets the group, not the batch.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var uiEntities = listenersGroup.GetEntities();
            foreach (var ui in uiEntities)
            {
                ui.hitboxEventListener.listener.HitboxAddedOrRemoved(targets);
            }
        }
    }
}
