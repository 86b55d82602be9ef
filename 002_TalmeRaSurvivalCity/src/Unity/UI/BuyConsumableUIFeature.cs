/*
 * Runs the buy-amount system before the cost system, so an amount replaced on a buy-consumable UI
 * entity is priced within the same execution pass.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class BuyConsumableUIFeature : Feature
	{
        public BuyConsumableUIFeature(UIContext uiContext, MetaContext metaContext, CoreContext coreContext)
        {
            Add(new ReplaceBuyAmountOnBuyConsumableUIChangeSystem(uiContext, coreContext));
            Add(new ReplaceBuyConsumableCostsIfAmountChangesSystem(uiContext, metaContext, coreContext));
        }
	}
}
