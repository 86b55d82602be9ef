/*
 * Broadcasts every add or removal of the selected-leaderboard component to all
 * selected-leaderboard listener entities. The collector watches the base context, while listeners
 * are read from the second context. Each collected entity leads to one pass over all listeners: a
 * changed call with the leaderboard entity id while the component is present, a removed call
 * otherwise.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySelectedLeaderboardUniqueStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public NotifySelectedLeaderboardUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SelectedLeaderboard.AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity passes, since entities that lost the component must still reach
        /// the removed branch.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // Presence is checked at run time, not at the time of the change; if the component
                // was added and removed in one frame, listeners get a removal.
                if (uIEntity.hasSelectedLeaderboard)
                {
                    // If the selection moves from one entity to another in one frame, listeners
                    // may get both a removal and a change, in the collector's order, and the last
                    // call sets their final state.
                    var listeners = uiContext.GetGroup(UIMatcher.SelectedLeaderboardUniqueStateListener).GetEntities();
                    foreach (var listener in listeners){
                        // Skips listeners whose component has gone since the array was taken, for
                        // example after an earlier callback.
                        if (listener.hasSelectedLeaderboardUniqueStateListener){
                            listener.selectedLeaderboardUniqueStateListener.listener.SelectedLeaderboardChanged(uIEntity.selectedLeaderboard.leaderboardEntityId);
                        }
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.SelectedLeaderboardUniqueStateListener).GetEntities();
                    foreach (var listener in listeners){
                        if (listener.hasSelectedLeaderboardUniqueStateListener){
                            listener.selectedLeaderboardUniqueStateListener.listener.SelectedLeaderboardRemoved();
                        }
                    }
                }
            }
        }
    }
}
