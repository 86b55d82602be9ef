/*
 * Turns a confirmed start-survivor selection into one command that sets the start survivors and
 * requests their stats. It counts every filled drop slot against the min and max stored on the
 * selection screen, and stops if the count falls outside that range. Otherwise it maps each
 * unlocked filled slot to its drag-droppable entry, then to the meta entity, then to a survivor
 * template id.
 */
using System;
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TryCreateSetStartSurvivorAndRequestSurvivorStatsOnConfirmSurvivorStartSelectionActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly CommandContext commandContext;
        readonly MetaContext metaContext;

        /// <summary>
        /// Holds every slot with a value, locked or not; it is used only for the count check.
        /// </summary>
        readonly IGroup<UIEntity> allAssignedSurvivorGroup;
        /// <summary>
        /// Holds the slots the player filled. Locked slots contain survivors the village already
        /// has, so they are left out of the command.
        /// </summary>
        readonly IGroup<UIEntity> notLockedAssignedSurvivorGroup;

        public TryCreateSetStartSurvivorAndRequestSurvivorStatsOnConfirmSurvivorStartSelectionActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext, MetaContext metaContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
            this.metaContext = metaContext;

            allAssignedSurvivorGroup = uiContext.GetGroup(UIMatcher.DroppableElementValue);
            notLockedAssignedSurvivorGroup = uiContext.GetGroup(UIMatcher.AllOf(UIMatcher.DroppableElementValue).NoneOf(UIMatcher.LockedDroppableElementValue));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmSurvivorStartSelectionAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isConfirmSurvivorStartSelectionAction && uiContext.isStartSurvivorSelectionUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            UIEntity[] allAssignedSurvivor = allAssignedSurvivorGroup.GetEntities();
            // Example: with min and max both 4 and one locked slot, the player must fill 3 more.
            // With 3 filled, the total is 4 and the check passes; with 2 filled, the total is 3
            // and Execute returns without a command.
            if (allAssignedSurvivor.Length > uiContext.assignSurvivorInfo.maxAmount || allAssignedSurvivor.Length < uiContext.assignSurvivorInfo.minAmount)
            {
                return;
            }

            UIEntity[] notLockAssignedSurvivor = notLockedAssignedSurvivorGroup.GetEntities();
            TemplateId[] templateIds = new TemplateId[notLockAssignedSurvivor.Length];

            for (int i = 0; i < notLockAssignedSurvivor.Length; i++)
            {
                // Each slot's value is the id of the UI entry dropped into it, and that entry's
                // meta info id leads to the survivor's balance values.
                UIEntity dropableEntity = uiContext.GetEntityWithId(notLockAssignedSurvivor[i].droppableElementValue.uiEntityId);
                var metaEntity = metaContext.GetEntityWithId(dropableEntity.dragDroppableMetaInfo.metaEntityId);
                templateIds[i] = metaEntity.survivorBalanceValues.survivorTemplateId;
            }
            commandContext.CreateEntity().AddSetStartSurvivorsAndRequestStatsCommand(templateIds);
        }
    }
}
