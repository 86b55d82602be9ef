/*
 * Groups the five action systems of the buy-consumable flow into one feature: the purchase itself,
 * opening and closing the buy window, and raising or lowering the amount shown in it. The feature
 * runs the systems in the order they are added, and only the window systems receive the UI
 * context.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.Action;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
public class BuyConsumableFeature : Feature
{
    public BuyConsumableFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
	{
        Add(new BuyConsumableActionSystem(actionContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
        Add(new OpenBuyConsumableUIOnActionSystem(actionContext, uiContext, coreContext));
        Add(new CloseBuyConsumableUIOnActionSystem(actionContext, uiContext));
        Add(new IncreaseBuyConsumableAmountOnActionSystem(actionContext, uiContext, coreContext));
        Add(new DecreaseBuyConsumableAmountOnActionSystem(actionContext, uiContext));
    }
}
}
