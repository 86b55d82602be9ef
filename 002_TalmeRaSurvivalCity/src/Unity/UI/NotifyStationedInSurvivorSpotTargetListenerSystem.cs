/*
 * When a UI entity gains a stationed-in-survivor-spot target listener, this looks up the core
 * entity stationed at the target the listener names and, if one exists, reports it through
 * StationedInSurvivorSpotAdded. Later changes are sent by
 * StationedInSurvivorSpotTargetListenerSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStationedInSurvivorSpotTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        private CoreContext coreContext;

        public NotifyStationedInSurvivorSpotTargetListenerSystem(UIContext uiContext, CoreContext coreContext) :
            base(uiContext)
        {
            this.coreContext = coreContext;
        }


        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.StationedInSurvivorSpotTargetListener);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasStationedInSurvivorSpotTargetListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var listener in entities)
            {
                // The lookup uses the listener's targetEntityId as the stationed-component key.
                // When nothing matches, the entity is null and the listener is skipped without a
                // call.
                var entity = coreContext.GetEntityWithStationedInSurvivorSpot(listener.stationedInSurvivorSpotTargetListener.targetEntityId);
                if (entity != null)
                {
                    listener.stationedInSurvivorSpotTargetListener.listener.StationedInSurvivorSpotAdded(entity.id.value, entity.stationedInSurvivorSpot);
                }
            }
        }
    }
}
