/*
 * Turns an active upgrade request into an upgrade-consumable command for whichever upgrade is
 * currently selected on the gear details screen. It reads the template id from the unique
 * selected-upgrade component, finds the UI entity indexed by that template id, and sends that
 * entity's consumable class in the command.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class UpgradeToSelectedGearDetailsUpgradeConsumableSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        private readonly CommandContext commandContext;

        public UpgradeToSelectedGearDetailsUpgradeConsumableSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.UpgradeToSelectedGearDetailsUpgradeConsumable));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isUpgradeToSelectedGearDetailsUpgradeConsumable;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Each action in the batch creates its own command, so two requests in one frame
            // produce two upgrade commands for the same class.
            foreach (var action in entities)
            {
                // If nothing is selected, no UI entity matches, or the entity has no consumable
                // class component, the action is dropped without a command.
                if (uiContext.hasGearDetailsUpgradeSelected)
                {
                    var templateId = uiContext.gearDetailsUpgradeSelected.templateId;
                    var uiEntity = uiContext.GetEntityWithGearDetailsConsumableUpgrade(templateId);
                    if (uiEntity != null && uiEntity.hasGearDetailsConsumableUpgradeClass)
                    {
                        var consumableClass = uiEntity.gearDetailsConsumableUpgradeClass.consumableClass;
                        commandContext.CreateEntity().AddUpgradeConsumableCommand(consumableClass);
                    }
                }
            }
        }
    }
}
