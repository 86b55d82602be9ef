/*
 * Replays every existing ProjectileHit entity to a UI listener when its
 * ProjectileHitGroupEventListener component is added, so a listener that joins late still sees
 * hits that are already present. The system reacts on the UI context, while the group of hit
 * entities comes from the core context and is cached in the constructor.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyProjectileHitGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IGroup<CoreEntity> projectileHitGroup;

        public NotifyProjectileHitGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext)
        : base(uiContext)
        {
            this.coreContext = coreContext;
            this.projectileHitGroup = this.coreContext.GetGroup(CoreMatcher.ProjectileHit);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ProjectileHitGroupEventListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasProjectileHitGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Each new listener gets one call per hit entity, so two listeners and three hits
                // give six calls. Each hit entity must carry an Id.
                var projectileHitEntities = projectileHitGroup.GetEntities();
                foreach (var projectileHitEntity in projectileHitEntities)
                {
                    e.projectileHitGroupEventListener.listener.ProjectileHitAdded(
                        projectileHitEntity.id.value,
                        projectileHitEntity.projectileHit
                    );
                }
            }
        }
    }
}
