/*
 * Sends the current dismantle-weapon flag to each listener the moment its listener component is
 * added, so the view does not wait for the next toggle. Initialize and TearDown pair the
 * subscription, and TearDown relies on Initialize having set listenerGroup.
 */
using TalmeRa.SurvivalCity;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallDismantleWeaponUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallDismantleWeaponUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.DismantleWeaponUIUniqueStateListener);

            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown()
        {
            this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The flag lives on the context itself, so no target lookup is needed, and false
            // produces no call.
            if (!this.uIContext.isDismantleWeaponUI)
            {
                return;
            }
            else
            {
                listener.dismantleWeaponUIUniqueStateListener.listener.IsDismantleWeaponUIChanged(true);
            }
        }
    }
}
