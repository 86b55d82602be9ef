/*
 * Tells every map-leaderboard-entry event listener in the second context that entries were added
 * to or removed from the first context. Each listener is handed the same targets collection, which
 * is built over the group of entities holding the entry.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MapLeaderboardEntryEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<UIEntityId> targets;

        public MapLeaderboardEntryEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.MapLeaderboardEntryEventListener);
            var uIGroup = uIContext.GetGroup(UIMatcher.MapLeaderboardEntry);
            // Built once here and passed unchanged on every call.
            targets = new UIEntityIdGroupWrapper(uIGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MapLeaderboardEntry.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {            
            // The changed entities themselves are never read: any batch, however large, yields
            // exactly one call per listener.
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.mapLeaderboardEntryEventListener.listener.MapLeaderboardEntryAddedOrRemoved(targets);
            }
        }
    }
}
