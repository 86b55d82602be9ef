/*
 * Creates the buy-consumable window for a consumable class and ties it to that consumable's UI
 * entity. The window entity is keyed by class. Its Dependency holds the id of the ConsumableUI
 * entity, which is found through the core consumable's id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class OpenBuyConsumableUIOnActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;
        readonly CoreContext coreContext;

        public OpenBuyConsumableUIOnActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.OpenBuyConsumableUIAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasOpenBuyConsumableUIAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableClass = entity.openBuyConsumableUIAction.consumableClass;

                var buyConsumableUIEntity = uiContext.GetEntityWithBuyConsumableUI(consumableClass);
                // An existing window is left as it is, so opening the same class twice never makes
                // a duplicate.
                if (buyConsumableUIEntity == null)
                {
                    buyConsumableUIEntity = uiContext.CreateEntity();
                    buyConsumableUIEntity.AddBuyConsumableUI(consumableClass);

                    // Expects a core consumable for the class and a ConsumableUI keyed by that
                    // core entity's id. The lookup runs from class, to core entity id, to UI
                    // entity id.
                    var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
                    var coreEntityId = consumableEntity.id.value;

                    var consumableUIEntity = uiContext.GetEntityWithConsumableUI(coreEntityId);
                    buyConsumableUIEntity.AddDependency(consumableUIEntity.id.value);
                }
            }
        }
    }
}
