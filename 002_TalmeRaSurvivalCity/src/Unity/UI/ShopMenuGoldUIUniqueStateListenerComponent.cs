namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique shop menu gold UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ShopMenuGoldUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IShopMenuGoldUIUniqueStateListener listener;
    }
}
