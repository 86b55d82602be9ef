/*
 * Tells every map-leaderboard event listener in the second context that leaderboards were added or
 * removed in the first context. Each listener receives one targets collection, built over the
 * group of entities that hold the leaderboard component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MapLeaderboardEventListenerSystem : ReactiveSystem<UIEntity>
    {
        private IGroup<UIEntity> listenersGroup;
        private ICollection<UIEntityId> targets;

        public MapLeaderboardEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
        {
            listenersGroup = uiContext2.GetGroup(UIMatcher.MapLeaderboardEventListener);
            var uIGroup = uIContext.GetGroup(UIMatcher.MapLeaderboard);
            // Created once in the constructor; every call hands out this same object.
            targets = new UIEntityIdGroupWrapper(uIGroup, uIContext);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MapLeaderboard.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Removals pass too, and Execute ignores the batch contents, so each batch means one
            // call per listener.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {            
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners)
            {
                listener.mapLeaderboardEventListener.listener.MapLeaderboardAddedOrRemoved(targets);
            }
        }
    }
}
