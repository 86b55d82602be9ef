namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Creates the gold section before the system that destroys it.
    /// </summary>
    public class ShopMenuGoldFeature : Feature
    {
        public ShopMenuGoldFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new CreateShopMenuGoldUIOnShopMenuGoldActionSystem(actionContext, uiContext));
            Add(new FlagShopMenuGoldUIWithDestroySystem(actionContext, uiContext));
        }
    }
}
