namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique buy resources UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class BuyResourcesUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IBuyResourcesUIUniqueStateListener listener;
    }
}
