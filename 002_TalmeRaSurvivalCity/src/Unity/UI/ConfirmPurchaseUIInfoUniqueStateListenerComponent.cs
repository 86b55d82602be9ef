namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique confirm purchase UI info changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmPurchaseUIInfoUniqueStateListenerComponent : Entitas.IComponent
    {
        public IConfirmPurchaseUIInfoUniqueStateListener listener;
    }
}
