namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique shop menu mercenaries UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ShopMenuMercenariesUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IShopMenuMercenariesUIUniqueStateListener listener;
    }
}
