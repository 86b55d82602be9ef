namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a confirm harvest command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmHarvestCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IConfirmHarvestCommandGroupEventListener listener;
    }
}
