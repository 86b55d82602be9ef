/*
 * Sends the current player level once to each UI listener as soon as its listener component is
 * added, so a view attached after the level was set still starts with a value. Initialize hooks
 * the group's add event and TearDown unhooks it; later changes come from
 * NotifyPlayerLevelUniqueStateListenerOnChangeSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerLevelUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallPlayerLevelUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerLevelUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var playerLevelEntity = coreContext.playerLevelEntity;
            // With no player level entity nothing is sent; the listener then waits for the change
            // system.
            if (playerLevelEntity == null)
                return;
            listener.playerLevelUniqueStateListener.listener.PlayerLevelChanged(playerLevelEntity.playerLevel.value);
        }

    }
}
