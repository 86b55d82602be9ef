using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class OpenShopMenuActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public OpenShopMenuActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.OpenShopMenuAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // Ignored while the window is already open, so a second open request cannot switch the
            // category.
            return entity.isActive && entity.hasOpenShopMenuAction && !uiContext.isShopMenuWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities) {
                // Setting the flag creates the singleton window entity, which then receives the
                // category to open on.
                uiContext.isShopMenuWindow = true;
                uiContext.shopMenuWindowEntity.AddShopMenuOpenWithType(entity.openShopMenuAction.type);
            }
        }
    }
}
