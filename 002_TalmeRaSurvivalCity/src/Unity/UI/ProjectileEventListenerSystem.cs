/*
 * When Projectile is added to or removed from any core entity, calls each ProjectileEventListener
 * once with one targets object, built in the constructor from the Projectile group. The changed
 * entities are not passed, so the arguments do not tell listeners which projectile changed.
 * However many entities changed in the batch, each listener gets one call per pass.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ProjectileEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;
        private readonly ICollection<CoreEntityId> targets;

        public ProjectileEventListenerSystem(CoreContext coreContext, UIContext uiContext)
        : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.ProjectileEventListener);
            var targetsGroup = coreContext.GetGroup(CoreMatcher.Projectile);
            targets = new CoreEntityIdGroupWrapper(targetsGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Projectile.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepting every entity keeps removals, so a projectile losing its component also
            // triggers a call.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var listeners = listenersGroup.GetEntities();
            foreach (var listenerEntity in listeners)
            {
                listenerEntity.projectileEventListener.listener.ProjectileAddedOrRemoved(targets);
            }
        }
    }
}
