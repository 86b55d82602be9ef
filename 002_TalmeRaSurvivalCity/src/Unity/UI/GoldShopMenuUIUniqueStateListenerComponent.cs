namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique gold shop menu UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class GoldShopMenuUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IGoldShopMenuUIUniqueStateListener listener;
    }
}
