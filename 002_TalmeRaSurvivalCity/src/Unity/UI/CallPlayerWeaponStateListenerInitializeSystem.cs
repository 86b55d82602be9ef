/*
 * Delivers the weapon id of a listener's target core entity once, at the moment the listener
 * component is added to a UI entity; later changes are reported by
 * NotifyPlayerWeaponStateListenerOnChangeSystem. The add-event subscription lasts from Initialize
 * to TearDown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPlayerWeaponStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;

        public CallPlayerWeaponStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PlayerWeaponStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.playerWeaponStateListener.targetEntityId);
            // A missing target, or one without PlayerWeapon, gives no call, so the listener shows
            // nothing until a weapon is added.
            if (entity != null && entity.hasPlayerWeapon)
            {
                listener.playerWeaponStateListener.listener.PlayerWeaponChanged(entity.playerWeapon.weaponId);
            }
        }
    }
}
