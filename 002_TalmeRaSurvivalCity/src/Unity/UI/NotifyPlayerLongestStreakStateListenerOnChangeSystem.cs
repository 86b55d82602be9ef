/*
 * Notifies the UI listeners tied to a core entity's id when that entity gains or loses
 * PlayerLongestStreak. On add it calls PlayerLongestStreakChanged with the day value, and once the
 * component is gone it calls PlayerLongestStreakRemoved. Only the listeners that uiContext returns
 * for the changed entity's id are called.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerLongestStreakStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused on every pass to avoid allocating. It is filled with a copy of the listeners
        /// before any callback runs, so callbacks that change listener components do not alter what
        /// is being looped over.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPlayerLongestStreakStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerLongestStreak.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The id is needed for the listener lookup. An entity without one at Execute time,
            // such as one whose components were all removed, is skipped, and its listeners get no
            // call.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasPlayerLongestStreak)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerLongestStreakStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerLongestStreakStateListener)
                        {
                            listenerEntity.playerLongestStreakStateListener.listener.PlayerLongestStreakChanged(e.playerLongestStreak.day);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerLongestStreakStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerLongestStreakStateListener)
                        {
                            listenerEntity.playerLongestStreakStateListener.listener.PlayerLongestStreakRemoved();
                        }
                    }
                }
            }
        }
    }
}
