namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    /// <summary>
    /// Bundles the Focus state-listener systems: one reports flips during Execute, and the other
    /// seeds newly added listeners that target an already focused entity.
    /// </summary>
    public class FocusStateListenerSystems : Systems
    {
        public FocusStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyFocusStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallFocusStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
