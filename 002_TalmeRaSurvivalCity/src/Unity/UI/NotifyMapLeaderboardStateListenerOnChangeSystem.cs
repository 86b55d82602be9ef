/*
 * Forwards map-leaderboard changes from entities of the first context to the state listeners of
 * the second context that name them by id. For each collected entity the listener index is copied
 * into a reused list. Every listener then gets the map id if the entity still holds the
 * leaderboard, or a removal call if not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyMapLeaderboardStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Shared across calls and entities, so both branches clear it before filling it.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMapLeaderboardStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2)
            : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MapLeaderboard.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The id is the key into the listener index; entities without one are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The current state decides the branch, so an add followed by a removal within one
                // batch shows up only as MapLeaderboardRemoved.
                if (entity.hasMapLeaderboard)
                {
                    listeners.Clear();
                    // The copy keeps the walk stable if a callback adds or removes listener
                    // components; the has-check below drops listeners removed meanwhile.
                    listeners.AddRange(uiContext.GetEntitiesWithMapLeaderboardStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMapLeaderboardStateListener)
                        {
                            listener.mapLeaderboardStateListener.listener.MapLeaderboardChanged(entity.mapLeaderboard.mapId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapLeaderboardStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasMapLeaderboardStateListener)
                        {
                            listener.mapLeaderboardStateListener.listener.MapLeaderboardRemoved();
                        }
                    }
                }
            }
        }
    }
}
