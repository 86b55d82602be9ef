/*
 * Flags upgrade notification UI entities for destruction when their building loses its upgrade
 * component. The clear-on-destroy system, run after this one in the same feature, cancels the
 * scheduled notifications. Matching uses the core id stored on each notification. When the removed
 * entity has no id, the system falls back to scanning all upgrade notifications for targets that
 * no longer resolve to a core entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyNotificationOnUpgradeBuildingRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly IGroup<UIEntity> notificationsGroup;

        public DestroyNotificationOnUpgradeBuildingRemovedSystem(CoreContext coreContext, UIContext uiContext) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.notificationsGroup = uiContext.GetGroup(UIMatcher.LocalNotificationUpgradeBuildingTarget);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects a core entity when its upgrade component is removed.
            return context.CreateCollector(
                CoreMatcher.Upgrade.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity that started a new upgrade before Execute keeps its notifications and is
            // skipped.
            return !entity.hasUpgrade;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasId)
                {
                    // All notifications created for this building, one per upgrade config, are
                    // flagged together.
                    CoreEntityId coreEntityId = entity.id.value;
                    var uiEntities = uiContext.GetEntitiesWithLocalNotificationUpgradeBuildingTarget(coreEntityId);

                    foreach (var uiEntity in uiEntities)
                    {
                        uiEntity.isDestroy = true;
                    }
                }
                else
                {
                    // The fallback checks the whole upgrade-target group, independent of which
                    // entity triggered it.
                    foreach (var uiEntity in notificationsGroup)
                    {
                        CoreEntityId coreEntityId = uiEntity.localNotificationUpgradeBuildingTarget.value;

                        // A null lookup means the building entity is gone, so its notification no
                        // longer has a purpose.
                        var coreEntity = coreContext.GetEntityWithId(coreEntityId);

                        // Summary: If the coreEntity is destroyed then also destroy the ui-entity
                        if (coreEntity == null)
                        {
                            uiEntity.isDestroy = true;
                        }
                    }
                }
            }
        }
    }
}
