/*
 * Whenever PlayerLeaderboardEntry is added to or removed from any meta entity, calls every UI
 * leaderboard event listener. Each receives the same collection, which wraps the meta group of
 * entities with PlayerLeaderboardEntry; listeners are handed that collection rather than the
 * individual changes.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class PlayerLeaderboardEntryEventListenerSystem : ReactiveSystem<MetaEntity> {
        IGroup<UIEntity> listenersGroup;
        ICollection<SVShared.MetaEntityId> targets;

        public PlayerLeaderboardEntryEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext) {
            // The group is fetched once, and Entitas keeps it updated, so listeners added later
            // still appear in GetEntities.
            listenersGroup = uiContext.GetGroup(UIMatcher.PlayerLeaderboardEntryEventListener);

            var metaGroup = metaContext.GetGroup(MetaMatcher.PlayerLeaderboardEntry);
            targets = new MetaEntityIdGroupWrapper(metaGroup, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.PlayerLeaderboardEntry.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // Every collected entity passes, with or without Id, since no per-entity lookup
            // follows.
            return true;
        }

        protected override void Execute(List<MetaEntity> entities) {
            var listeners = listenersGroup.GetEntities();
            foreach (var listener in listeners) {
                listener.playerLeaderboardEntryEventListener.listener.PlayerLeaderboardEntryAddedOrRemoved(targets);
            }
        }
    }
}
