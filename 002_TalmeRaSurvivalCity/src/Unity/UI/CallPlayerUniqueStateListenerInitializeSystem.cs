/*
 * Hands each newly added player listener the id of the current unique player entity, so it can
 * bind to the player without waiting for a change. The add-event handler is registered in
 * Initialize and removed in TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPlayerUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var player = coreContext.playerEntity;
            // With no player entity in the core context the listener gets no call, neither a
            // change nor a removal.
            if (player == null)
                return;

            listener.playerUniqueStateListener.listener.
                PlayerChanged(player.player.playerId);
        }
    }
}
