using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Cancel and confirm both close the gold section. Actions that arrive while it is not open are
    /// dropped.
    /// </summary>
    public class FlagShopMenuGoldUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
        UIContext uiContext;

        public FlagShopMenuGoldUIWithDestroySystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active).AnyOf(
                ActionMatcher.CancelShopMenuGoldAction,
                ActionMatcher.ConfirmShopMenuGoldAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return (entity.isCancelShopMenuGoldAction || entity.isConfirmShopMenuGoldAction) && entity.isActive &&
                   uiContext.isShopMenuGoldUI;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Runs once per batch, because there is only one gold section to flag.
            uiContext.shopMenuGoldUIEntity.isDestroy = true;
        }
    }
}
