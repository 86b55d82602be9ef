/*
 * Sends each newly added map-leaderboard state listener the map id of its target entity. Listeners
 * are watched in the second context and targets are found by id in the first. The event
 * subscription is made in Initialize and dropped in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallMapLeaderboardStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallMapLeaderboardStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.MapLeaderboardStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // If no entity has this id, or it lacks the leaderboard component, the listener gets
            // no first value.
            var entity = uIContext.GetEntityWithId(listener.mapLeaderboardStateListener.targetEntityId);
            if (entity != null && entity.hasMapLeaderboard)
            {
                listener.mapLeaderboardStateListener.listener.MapLeaderboardChanged(entity.mapLeaderboard.mapId);
            }
        }
    }
}
