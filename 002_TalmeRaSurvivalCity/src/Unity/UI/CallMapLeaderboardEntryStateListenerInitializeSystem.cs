/*
 * Sends each newly added map-leaderboard-entry state listener the current entry of its target.
 * Listeners come from a group in the second context, and targets are looked up by id in the first
 * context. The subscription lives from Initialize to TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallMapLeaderboardEntryStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallMapLeaderboardEntryStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapLeaderboardEntryStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The target id stored on the listener is resolved in the first context; a null result
            // or a target without the entry means no call.
            var entity = uIContext.GetEntityWithId(listener.mapLeaderboardEntryStateListener.targetEntityId);
            if (entity != null && entity.hasMapLeaderboardEntry)
            {
                // The entry fields go out in the same order the change notifier uses, so a
                // listener gets identical arguments whether it was just added or its target
                // changed.
                listener.mapLeaderboardEntryStateListener.listener.MapLeaderboardEntryChanged(entity.mapLeaderboardEntry.leaderboardEntityId, entity.mapLeaderboardEntry.rank, entity.mapLeaderboardEntry.lastRank, entity.mapLeaderboardEntry.diffType, entity.mapLeaderboardEntry.villageEntityId);
            }
        }
    }
}
