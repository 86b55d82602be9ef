/*
 * Gives each newly registered listener the current weapon-details type at once, so it need not
 * wait for the next change. Initialize subscribes to the listener group's entity-added event, and
 * TearDown, which needs Initialize to have run, unsubscribes and drops the group. Execute reads
 * the single show-for-type entity from the state context and calls the listener only when that
 * entity exists.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponDetailsShowForTypeUniqueStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponDetailsShowForTypeUniqueStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponDetailsShowForTypeUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext
                .weaponDetailsShowForTypeEntity;
            // With no such entity the listener gets no call at all, not a removal call, and only
            // hears later changes.
            if (entity == null)
                return;
            
            listener.weaponDetailsShowForTypeUniqueStateListener.listener
                .WeaponDetailsShowForTypeChanged(entity.weaponDetailsShowForType.type);
        }
    }
}
