namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique shop menu defenses UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ShopMenuDefensesUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IShopMenuDefensesUIUniqueStateListener listener;
    }
}
