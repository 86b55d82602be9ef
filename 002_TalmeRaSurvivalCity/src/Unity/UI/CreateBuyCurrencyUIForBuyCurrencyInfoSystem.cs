/*
 * Opens the buy-currency UI when a buy-currency info entity appears and the UI is not open yet.
 * Execute ignores the collected list and works on the context's unique entities, so a batch with
 * several infos opens the UI once.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateBuyCurrencyUIForBuyCurrencyInfoSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        public CreateBuyCurrencyUIForBuyCurrencyInfoSystem(UIContext uiContext) : base(uiContext)
		{
            this.uiContext = uiContext;
		}

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.BuyCurrencyInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasBuyCurrencyInfo && !uiContext.isBuyCurrencyUI;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // Setting the unique flag creates the entity that holds it when none exists, and the
            // next line reads that entity back.
            uiContext.isBuyCurrencyUI = true;
            uiContext.buyCurrencyUIEntity.AddDependency(uiContext.buyCurrencyInfoEntity.id.value);
		}
	}
}
