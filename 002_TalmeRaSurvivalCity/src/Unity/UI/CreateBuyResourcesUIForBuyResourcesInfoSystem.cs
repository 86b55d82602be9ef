/*
 * Opens the buy-resources UI when a buy-resources info entity appears, linking the context's
 * unique UI entity to the unique info entity through a dependency on its id. Execute works on
 * those unique entities rather than on the collected list.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateBuyResourcesUIForBuyResourcesInfoSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        public CreateBuyResourcesUIForBuyResourcesInfoSystem(UIContext uiContext) : base(uiContext)
		{
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuyResourcesInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyResourcesInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Setting the unique flag creates the entity that holds it when none exists, and the
            // next line reads that entity back.
            uiContext.isBuyResourcesUI = true;
            uiContext.buyResourcesUIEntity.AddDependency(uiContext.buyResourcesInfoEntity.id.value);
        }
	}
}
