using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class OpenShopLootCasesSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public OpenShopLootCasesSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.OpenShopLootCasesAction,
                ActionMatcher.Active));
        }

        /// <summary>
        /// Opens only when the section is not already open and the shop window exists, because the
        /// section is attached to that window.
        /// </summary>
        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive
                   && entity.isOpenShopLootCasesAction
                   && !uiContext.isShopLootCasesUI
				   && uiContext.isShopMenuWindow;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities) {
				uiContext.isShopLootCasesUI = true;
				// Records the shop window's id as the section's dependency.
				uiContext.shopLootCasesUIEntity.AddDependency(uiContext.shopMenuWindowEntity.id.value);
            }
        }
    }
}
