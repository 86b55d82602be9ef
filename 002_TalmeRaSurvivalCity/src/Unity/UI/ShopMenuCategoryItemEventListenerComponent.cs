namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when shop menu category item is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class ShopMenuCategoryItemEventListenerComponent : Entitas.IComponent
    {
        public IShopMenuCategoryItemEventListener listener;
    }
}
