/*
 * Brings a newly registered rotate-command listener up to date for its target building. When a UI
 * entity gains or replaces a RotateBuildingCommandTargetListener, it is told the command id of
 * every rotate command already queued for that building. Commands created afterwards reach it
 * through the target listener system instead.
 */
using System.Collections.Generic;
using Entitas;

using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyRotateBuildingCommandTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        CoreContext coreContext;
        CommandContext commandContext;

        public NotifyRotateBuildingCommandTargetListenerSystem(UIContext uiContext, CommandContext commandContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.RotateBuildingCommandTargetListener);
        }

        protected override bool Filter(UIEntity entity) {         
            return entity.hasRotateBuildingCommandTargetListener;
        }

        protected override void Execute(List<UIEntity> entities) {

            foreach (var uiEntity in entities)
            {
                // A listener gets no replay if its target id no longer resolves to a core entity,
                // or resolves to one without a Building component. The rest of the batch is still
                // processed.
                var entity = coreContext.GetEntityWithId(uiEntity.rotateBuildingCommandTargetListener.targetId);
                if (entity == null || !entity.hasBuilding)
                    continue;

                var commandEntities = commandContext.GetEntitiesWithRotateBuildingCommand(entity.id.value);
                foreach (var commandEntity in commandEntities)
                {
                    uiEntity.rotateBuildingCommandTargetListener.listener.RotateBuildingCommandAdded(commandEntity.id.value);
                }
            }
        }
    }
}
