namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Passes the Destroy flag of a UI entity on to the UI entities that depend on it, so they are
    /// removed together by the DestroyFeature that follows.
    /// </summary>
    public class DependencyFeature : Feature
    {
        public DependencyFeature(UIContext uiContext)
        {
            Add(new FlagUIDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem(uiContext));
        }
    }
}
