using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Destroys the loot-crate section of the shop. An action that arrives while no section is open
    /// is dropped by the filter.
    /// </summary>
    public class CloseShopLootCasesSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CloseShopLootCasesSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.CloseShopLootCasesAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.isCloseShopLootCasesAction && uiContext.isShopLootCasesUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Every close action in a batch flags the same singleton, so repeated actions have the
            // same effect as one.
            foreach (var entity in entities) {
                uiContext.shopLootCasesUIEntity.isDestroy = true;
            }
        }
    }
}
