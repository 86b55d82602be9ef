/*
 * Reports the player currencies flag to each UI listener when its listener component is added,
 * provided the core context has that flag set. Initialize attaches the handler to the listener
 * group's add event; TearDown detaches it and drops the group reference.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerCurrenciesUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPlayerCurrenciesUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerCurrenciesUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Without the flag nothing is sent; later changes reach listeners through the notify
            // system.
            if (!coreContext.isPlayerCurrencies)
                return;

            listener.playerCurrenciesUniqueStateListener.listener.
                IsPlayerCurrenciesChanged(true);
        }
    }
}
