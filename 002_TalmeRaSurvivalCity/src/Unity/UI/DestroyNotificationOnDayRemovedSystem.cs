/*
 * Flags day notification UI entities for destruction when their core entity stops being flagged as
 * day. The clear-on-destroy system then cancels whatever was scheduled. Notifications are matched
 * by the core id stored when they were created. If the core entity has no id anymore, all day
 * notifications are checked and those pointing at a core entity that cannot be found are flagged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyNotificationOnDayRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly IGroup<UIEntity> notificationsGroup;

        public DestroyNotificationOnDayRemovedSystem(CoreContext coreContext, UIContext uiContext) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.notificationsGroup = uiContext.GetGroup(UIMatcher.LocalNotificationDayTarget);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Day is a flag component, so removal here means the flag was set to false or dropped
            // along with the entity's other components.
            return context.CreateCollector(
                CoreMatcher.Day.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skipped if the day flag is set again before Execute runs.
            return !entity.isDay;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasId)
                {
                    // Flags each UI entity whose day target equals this id. Duplicates across
                    // configs are all flagged.
                    CoreEntityId coreEntityId = entity.id.value;
                    var uiEntities = uiContext.GetEntitiesWithLocalNotificationDayTarget(coreEntityId);

                    foreach (var uiEntity in uiEntities)
                    {
                        uiEntity.isDestroy = true;
                    }
                }
                else
                {
                    // With no id to match, every day-target notification is checked against the
                    // core context.
                    foreach (var uiEntity in notificationsGroup)
                    {
                        CoreEntityId coreEntityId = uiEntity.localNotificationDayTarget.value;

                        // Null means the targeted core entity no longer exists under that id.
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
