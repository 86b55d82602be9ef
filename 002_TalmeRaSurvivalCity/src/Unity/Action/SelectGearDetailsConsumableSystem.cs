/*
 * Marks one gear details consumable UI entity as selected, found by the UI entity id in each
 * action. It first clears the selected flag from every other entity that carries it, so this
 * system leaves a single selection behind.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    using System.Collections.Generic;

    public class SelectGearDetailsConsumableSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public SelectGearDetailsConsumableSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SelectGearDetailsConsumableAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasSelectGearDetailsConsumableAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var uiEntity = uiContext.GetEntityWithId(action.selectGearDetailsConsumableAction.uiEntityId);
                // Unknown UI entity ids are ignored, and selecting the entity that is already
                // selected does nothing.
                if (uiEntity == null || uiEntity.isGearDetailsSelectedConsumable) continue;
                
                // The chosen entity is not flagged yet, so it is never in this set, and only other
                // selections are cleared.
                var otherUiEntities = uiContext.GetEntities(UIMatcher.GearDetailsSelectedConsumable);
                foreach (var otherUiEntity in otherUiEntities)
                {
                    otherUiEntity.isGearDetailsSelectedConsumable = false;
                }

                // When several select actions arrive in one batch, each clears the one before it,
                // so the last action in the list wins.
                uiEntity.isGearDetailsSelectedConsumable = true;
            }
        }
    }
}
