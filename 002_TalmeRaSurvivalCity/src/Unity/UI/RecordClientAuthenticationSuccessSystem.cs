/*
 * Forwards the user name and device identifier from each newly added Tracking component to the
 * tracking service as a successful client authentication. It reacts to the same trigger as
 * RecordAdvertisingIdOnTrackingAddedSystem, so one Tracking addition feeds both systems.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordClientAuthenticationSuccessSystem : ReactiveSystem<UIEntity>
    {
        readonly ITracking tracking;

        public RecordClientAuthenticationSuccessSystem(UIContext uiContext, ITracking tracking) : base(uiContext)
        {
            this.tracking = tracking;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.Tracking);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTracking;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                this.tracking.RecordClientAuthenticationSuccess(entity.tracking.userName, entity.tracking.deviceUniqueIdentifier);
            }
        }
    }
}
