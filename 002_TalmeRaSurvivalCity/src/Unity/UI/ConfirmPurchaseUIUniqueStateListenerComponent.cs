namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique confirm purchase UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmPurchaseUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IConfirmPurchaseUIUniqueStateListener listener;
    }
}
