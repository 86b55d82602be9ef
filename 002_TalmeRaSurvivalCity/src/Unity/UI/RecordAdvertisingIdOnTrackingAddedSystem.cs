/*
 * Requests the device advertising identifier each time a Tracking component is added in the UI
 * context, and passes any non-empty result to the tracking service. The request is asynchronous,
 * so the identifier reaches the callback later rather than during Execute.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordAdvertisingIdOnTrackingAddedSystem : ReactiveSystem<UIEntity>
    {
        readonly ITracking tracking;
        readonly IAdvertisingIdentifierService advertisingIdentifierService;
        public RecordAdvertisingIdOnTrackingAddedSystem(UIContext uiContext, ITracking tracking, IAdvertisingIdentifierService advertisingIdentifierService) : base(uiContext)
        {
            this.tracking = tracking;
            this.advertisingIdentifierService = advertisingIdentifierService;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.Tracking);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTracking;
        }

        /// <summary>
        /// One request is issued per collected entity, so two Tracking additions collected in the
        /// same cycle trigger two requests.
        /// </summary>
        protected override void Execute(List<UIEntity> entities)
        {
            //get ad id
            foreach (UIEntity entity in entities)
            {
                //request ad id
                advertisingIdentifierService.RequestAsync(AdvertisingIdentifierCallback);
            }
        }

        /// <summary>
        /// Only the identifier is used: the tracking-enabled flag and the error message are
        /// ignored, and a null or empty identifier records nothing.
        /// </summary>
        void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMessage)
        {
            if (!string.IsNullOrEmpty(advertisingId))
            {
                tracking.RecordAdvertisingId(advertisingId);
            }
        }
    }
}
