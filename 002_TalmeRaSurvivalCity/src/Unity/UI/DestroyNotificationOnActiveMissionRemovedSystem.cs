/*
 * Flags notification UI entities for destruction once the active mission they track is removed
 * from its core entity. The flag is picked up afterwards by the clear-on-destroy system. When the
 * core entity still has an id, its notifications are found directly by that id. Otherwise every
 * mission notification is scanned, and those whose core entity can no longer be found are flagged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyNotificationOnActiveMissionRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly IGroup<UIEntity> notificationsGroup;

        public DestroyNotificationOnActiveMissionRemovedSystem(CoreContext coreContext, UIContext uiContext) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.notificationsGroup = uiContext.GetGroup(UIMatcher.LocalNotificationMissionTarget);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects core entities at the moment they lose the active mission component.
            return context.CreateCollector(
                CoreMatcher.ActiveMission.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips an entity that got a new active mission before Execute ran, so its fresh
            // notifications survive.
            return !entity.hasActiveMission;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // With an id, every UI entity whose mission target equals that id is flagged. If
                // there are none, nothing happens.
                if (entity.hasId)
                {
                    CoreEntityId coreEntityId = entity.id.value;
                    var uiEntities = uiContext.GetEntitiesWithLocalNotificationMissionTarget(coreEntityId);

                    foreach (var uiEntity in uiEntities)
                    {
                        uiEntity.isDestroy = true;
                    }
                }
                else
                {
                    // Without an id on the removed entity there is no key to match on. The whole
                    // mission-target group is checked instead, which can also flag notifications
                    // of other missions whose core entities are gone.
                    foreach (var uiEntity in notificationsGroup)
                    {
                        CoreEntityId coreEntityId = uiEntity.localNotificationMissionTarget.value;

                        // A null result means no core entity currently holds this id.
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
