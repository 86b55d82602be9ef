/*
 * Gives each unique locked-survivor-reward state listener the flag as soon as it joins the
 * listener group of the second context. The flag is read from the first context. TearDown undoes
 * the subscription made in Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLockedSurvivorRewardUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallLockedSurvivorRewardUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.LockedSurvivorRewardUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Only a set flag is reported, and always as true; while the flag is clear, a new
            // listener gets no first call at all.
            if (!uIContext.isLockedSurvivorRewardUI) return;

            listener.lockedSurvivorRewardUIUniqueStateListener.listener.IsLockedSurvivorRewardUIChanged(true);
        }
    }
}
