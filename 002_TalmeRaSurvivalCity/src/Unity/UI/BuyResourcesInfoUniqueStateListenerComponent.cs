namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique buy resources info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class BuyResourcesInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IBuyResourcesInfoUniqueStateListener listener;
    }
}
