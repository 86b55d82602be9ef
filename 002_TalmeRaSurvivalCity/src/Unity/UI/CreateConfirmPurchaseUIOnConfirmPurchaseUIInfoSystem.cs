/*
 * Opens the confirm-purchase UI when a confirm-purchase info entity appears and the UI is not
 * already open. Execute sets the unique UI flag, which creates its entity, and gives that entity a
 * dependency on the unique info entity's id. The collected list is ignored, so one batch opens the
 * UI once.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateConfirmPurchaseUIOnConfirmPurchaseUIInfoSystem : ReactiveSystem<UIEntity>
	{
		UIContext uiContext;

		public CreateConfirmPurchaseUIOnConfirmPurchaseUIInfoSystem(UIContext uiContext) : base(uiContext)
		{
            this.uiContext = uiContext;
		}

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseUIInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasConfirmPurchaseUIInfo && !uiContext.isConfirmPurchaseUI;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            uiContext.isConfirmPurchaseUI = true;
            uiContext.confirmPurchaseUIEntity.AddDependency(uiContext.confirmPurchaseUIInfoEntity.id.value);
		}
	}
}
