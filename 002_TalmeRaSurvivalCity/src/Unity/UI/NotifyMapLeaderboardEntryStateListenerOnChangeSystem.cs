/*
 * Pushes map-leaderboard-entry changes from entities of the first context to the state listeners
 * in the second context that target them by id. Each collected entity is matched to its listeners
 * through the listener index. Listeners get the entry's fields if the entity still holds it, or a
 * removal call if it does not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMapLeaderboardEntryStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused on every call, which is why each branch clears it first; without Clear, listeners
        /// of earlier entities would be called again.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMapLeaderboardEntryStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MapLeaderboardEntry.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are found through the target's id, so an entity without one could not be
            // matched and is dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Presence at Execute time decides the case: an entry that was added and then
                // removed before this runs reports only a removal.
                if (entity.hasMapLeaderboardEntry)
                {
                    listeners.Clear();
                    // The index result is copied, so a callback that adds or removes listener
                    // components cannot change the set being walked.
                    listeners.AddRange(uiContext.GetEntitiesWithMapLeaderboardEntryStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        // Skips a listener whose component an earlier callback in this loop
                        // removed.
                        if (listener.hasMapLeaderboardEntryStateListener)
                        {
                            listener.mapLeaderboardEntryStateListener.listener.MapLeaderboardEntryChanged(entity.mapLeaderboardEntry.leaderboardEntityId, entity.mapLeaderboardEntry.rank, entity.mapLeaderboardEntry.lastRank, entity.mapLeaderboardEntry.diffType, entity.mapLeaderboardEntry.villageEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapLeaderboardEntryStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMapLeaderboardEntryStateListener)
                        {
                            listener.mapLeaderboardEntryStateListener.listener.MapLeaderboardEntryRemoved();
                        }
                    }
                }
            }
        }
    }
}
