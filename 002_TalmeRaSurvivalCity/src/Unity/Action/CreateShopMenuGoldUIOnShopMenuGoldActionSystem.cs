using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Shows the gold section inside the shop. It only acts if the shop window already exists when
    /// this system executes. Otherwise the filter drops the action.
    /// </summary>
    public class CreateShopMenuGoldUIOnShopMenuGoldActionSystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public CreateShopMenuGoldUIOnShopMenuGoldActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.ShopMenuGoldAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isShopMenuGoldAction && entity.isActive && uiContext.isShopMenuWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            uiContext.isShopMenuGoldUI = true;
            // Records the shop window's id as the gold section's dependency.
            uiContext.shopMenuGoldUIEntity.ReplaceDependency(uiContext.shopMenuWindowEntity.id.value);
        }
    }
}
