namespace TalmeRa.SurvivalCity.Unity.UI
{
    using Entitas;

    /// <summary>
    /// Bundles the FlaggedToBeRemoved state-listener systems: one reports flag flips during
    /// Execute, and the other informs newly added listeners of an existing flag.
    /// </summary>
    public class FlaggedToBeRemovedStateListenerSystems : Systems
    {
        public FlaggedToBeRemovedStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            this.Add(new NotifyFlaggedToBeRemovedStateListenerOnChangeSystem(coreContext, uiContext));
            this.Add(new CallFlaggedToBeRemovedStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
}
