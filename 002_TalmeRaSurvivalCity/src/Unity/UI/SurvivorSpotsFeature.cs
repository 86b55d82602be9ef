/*
 * Holds the one system that sets survivor movement mode from the auto-defend flag.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorSpotsFeature : Feature
    {
        public SurvivorSpotsFeature(UIContext uiContext, CoreContext coreContext)
        {
            Add(new SetSurvivorSpotsToAlwaysVisibleOnAutoDefendEnabledSystem(coreContext, uiContext));
        }
    }
}
