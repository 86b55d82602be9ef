/*
 * Tells each newly added listener that the weapon-parts menu flag is set, right when the listener
 * joins its group. Initialize hooks the group's entity-added event, and TearDown unhooks it and
 * clears the group. Execute only reads the flag from the state context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponDetailsWeaponPartsMenuUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponDetailsWeaponPartsMenuUniqueStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponDetailsWeaponPartsMenuUniqueStateListener);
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
                .isWeaponDetailsWeaponPartsMenu;
            // Only a set flag is reported, and always as true. When the flag is clear the listener
            // gets no call and hears nothing until the change system fires.
            if (!isExist)
                return;
            
            listener.weaponDetailsWeaponPartsMenuUniqueStateListener.listener
                .IsWeaponDetailsWeaponPartsMenuChanged(true);
        }
    }
}
