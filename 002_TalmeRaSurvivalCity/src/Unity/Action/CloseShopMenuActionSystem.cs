using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Flags the shop window for destruction. Other systems in ShopMenuFeature react to the same
    /// close action.
    /// </summary>
    public class CloseShopMenuActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public CloseShopMenuActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                    ActionMatcher.CloseShopMenuAction,
                    ActionMatcher.Active));
        }

        /// <summary>
        /// The trigger already requires CloseShopMenuAction. This filter adds only Active and the
        /// check that a window is open.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive &&
					uiContext.isShopMenuWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                uiContext.shopMenuWindowEntity.isDestroy = true;
            }
        }
    }
}
