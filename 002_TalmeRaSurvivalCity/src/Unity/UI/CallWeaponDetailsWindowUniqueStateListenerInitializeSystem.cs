/*
 * Gives each listener that joins the details-window listener group a true call when the window
 * flag is already set, so it starts in step with the state. Initialize subscribes to the group's
 * entity-added event and must run before TearDown, which unsubscribes and drops the group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponDetailsWindowUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponDetailsWindowUniqueStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponDetailsWindowUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var isExist = uIContext
                .isWeaponDetailsWindow;
            // A clear flag produces no call, and the listener hears about the window only when the
            // change system fires.
            if (!isExist)
                return;
            
            listener.weaponDetailsWindowUniqueStateListener.listener
                .IsWeaponDetailsWindowChanged(true);
        }
    }
}
