/*
 * Flags construction notification UI entities for destruction when their core entity loses its
 * construction component. The clear-on-destroy system then cancels any scheduled notification. An
 * entity that still has an id is handled by a direct lookup of the notifications targeting that
 * id. An entity without one falls back to scanning every construction notification for core ids
 * that no longer resolve.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DestroyNotificationOnConstructionRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly IGroup<UIEntity> notificationsGroup;

        public DestroyNotificationOnConstructionRemovedSystem(CoreContext coreContext, UIContext uiContext) 
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.notificationsGroup = uiContext.GetGroup(UIMatcher.LocalNotificationConstructionTarget);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Triggered by removal of the construction component, not by its addition.
            return context.CreateCollector(
                CoreMatcher.Construction.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // If a new construction was added before Execute, the entity is skipped and its
            // notifications are kept.
            return !entity.hasConstruction;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The fast path matches the removed entity's own id against each notification's
                // construction target.
                if (entity.hasId)
                {
                    CoreEntityId coreEntityId = entity.id.value;
                    var uiEntities = uiContext.GetEntitiesWithLocalNotificationConstructionTarget(coreEntityId);

                    foreach (var uiEntity in uiEntities)
                    {
                        uiEntity.isDestroy = true;
                    }
                }
                else
                {
                    // The fallback covers every construction notification in the UI context, not
                    // just those of the triggering entity. Any whose core entity is missing gets
                    // flagged.
                    foreach (var uiEntity in notificationsGroup)
                    {
                        CoreEntityId coreEntityId = uiEntity.localNotificationConstructionTarget.value;

                        // Returns null when no core entity carries this id, which is the condition
                        // for flagging below.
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
