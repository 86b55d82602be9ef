/*
 * Groups the systems that record a successful client authentication and the advertising id, both
 * built from the UI context and tracking.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StartTrackingFeature : Feature
    {
        public StartTrackingFeature(UIContext uiContext, ITracking tracking, IAdvertisingIdentifierService advertisingIdentifierService)
        {
            Add(new RecordClientAuthenticationSuccessSystem(uiContext, tracking));
            Add(new RecordAdvertisingIdOnTrackingAddedSystem(uiContext, tracking, advertisingIdentifierService));
        }
    }
}
