/*
 * Sends the current player name once to each UI listener, when its listener component is added, so
 * views created after the name was set show it at once. The subscription made in Initialize is
 * removed in TearDown; later updates come from NotifyPlayerNameUniqueStateListenerOnChangeSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerNameUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallPlayerNameUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerNameUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var playerNameEntity = coreContext.playerNameEntity;
            if (playerNameEntity == null)
                return;
            // All three name fields travel in one call, in the same order the change system uses.
            listener.playerNameUniqueStateListener.listener.PlayerNameChanged(playerNameEntity.playerName.userName,
                playerNameEntity.playerName.displayName, playerNameEntity.playerName.claimedDisplayName);
        }

    }
}
