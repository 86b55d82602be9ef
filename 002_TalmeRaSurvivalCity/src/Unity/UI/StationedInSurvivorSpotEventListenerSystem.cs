/*
 * Whenever any core entity gains or loses StationedInSurvivorSpot, this hands every stationed
 * event listener the collection of ids of entities currently stationed. Execute ignores which
 * entities changed and makes one call per listener per run.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class StationedInSurvivorSpotEventListenerSystem : ReactiveSystem<CoreEntity>
    {
        private readonly IGroup<UIEntity> listenersGroup;
        private readonly ICollection<CoreEntityId> targets;

        public StationedInSurvivorSpotEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.StationedInSurvivorSpotEventListener);
            var coreGroup = coreContext.GetGroup(CoreMatcher.StationedInSurvivorSpot);
            // Built once from the StationedInSurvivorSpot group and the context, so each call
            // passes the same collection instance.
            targets = new CoreEntityIdGroupWrapper(coreGroup, coreContext);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.StationedInSurvivorSpot.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners need no id match, so every collected entity counts, and even one change
            // triggers the call.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var uiEntities =  listenersGroup.GetEntities();
            foreach (var uiEntity in uiEntities)
            {
                uiEntity.stationedInSurvivorSpotEventListener.listener.StationedInSurvivorSpotAddedOrRemoved(targets);
            }
        }
    }
}
