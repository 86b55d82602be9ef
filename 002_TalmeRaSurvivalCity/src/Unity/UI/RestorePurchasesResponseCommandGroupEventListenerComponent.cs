namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a restore purchases response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RestorePurchasesResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRestorePurchasesResponseCommandGroupEventListener listener;
    }
}
