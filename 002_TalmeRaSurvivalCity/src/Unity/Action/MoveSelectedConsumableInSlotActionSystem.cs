/*
 * Re-raises a tap on a slot as a new move-consumable-in-slot action for the consumable selected in
 * the gear details. The new action carries that consumable's core entity id and the tapped slot
 * id. The group of gear-details consumables that are also selected is built once and stays live,
 * and with no selection a tap creates nothing.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Turns a tap on a slot into a move action for the consumable selected in the gear details;
    /// with none selected the tap does nothing.
    /// </summary>
    public class MoveSelectedConsumableInSlotActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly IGroup<UIEntity> selectedConsumableGroup;

        public MoveSelectedConsumableInSlotActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            selectedConsumableGroup = uiContext.GetGroup(UIMatcher.AllOf(UIMatcher.GearDetailsSelectedConsumable, UIMatcher.GearDetailsConsumable));
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.MoveSelectedConsumableInSlotAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasMoveSelectedConsumableInSlotAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                // The group is read for each request, so every request is paired with every
                // selected consumable. Example: two requests with one selection create two move
                // actions.
                foreach (var selectedConsumable in selectedConsumableGroup.GetEntities())
                {
                    actionContext.CreateEntity().AddMoveConsumableInSlotAction(selectedConsumable.gearDetailsConsumable.coreEntityId, actionEntity.moveSelectedConsumableInSlotAction.slotEntityId);
                }
            }
        }
    }
}
