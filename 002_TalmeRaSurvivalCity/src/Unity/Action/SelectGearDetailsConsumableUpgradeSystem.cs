/*
 * Records, in a unique UI component, which consumable upgrade template is selected on the gear
 * details screen, but only while that screen is open.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SelectGearDetailsConsumableUpgradeSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public SelectGearDetailsConsumableUpgradeSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SelectGearDetailsConsumableUpgrade, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasSelectGearDetailsConsumableUpgrade && uiContext.isGearDetailsUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                // The first selection creates the unique component's entity and links it to the
                // gear details UI entity through a dependency on that entity's id. Later
                // selections only replace the template id, so the dependency is added once.
                if (!uiContext.hasGearDetailsUpgradeSelected)
                {
                    var uiEntity = uiContext.SetGearDetailsUpgradeSelected(action.selectGearDetailsConsumableUpgrade.templateId);
                    uiEntity.AddDependency(uiContext.gearDetailsUIEntity.id.value);
                }
                else
                {
                    // When several actions arrive in one batch, the last template id wins.
                    uiContext.ReplaceGearDetailsUpgradeSelected(action.selectGearDetailsConsumableUpgrade.templateId);
                }
            }
        }
    }
}
