/*
 * Wraps the start-tracking system so that tracking setup runs as one feature.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class TrackingActionFeature : Feature
    {
        public TrackingActionFeature(ActionContext actionContext, UIContext uiContext)
        {
            Add(new StartTrackingSystem(actionContext, uiContext));
        }
    }
}
