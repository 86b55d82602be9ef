/*
 * Sends the longest streak of a listener's target core entity once, the moment the listener
 * component is added to a UI entity, so a new view starts with the value already set. Initialize
 * subscribes to the listener group, and TearDown unsubscribes; TearDown needs Initialize to have
 * run first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerLongestStreakStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallPlayerLongestStreakStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerLongestStreakStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.playerLongestStreakStateListener.targetEntityId);
            // A missing target, or one with no streak yet, sends nothing until the change system
            // reports one.
            if (entity != null && entity.hasPlayerLongestStreak)
            {
                listener.playerLongestStreakStateListener.listener.PlayerLongestStreakChanged(entity.playerLongestStreak.day);
            }
        }
    }
}
