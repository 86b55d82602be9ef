/*
 * Sends the current category type of one target entity to each newly added listener, so a menu
 * item view shows the value without waiting for a change. The listener names its target by id, and
 * Execute looks that id up in the state context. Initialize must run before TearDown, which
 * unsubscribes and drops the group.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallWeaponDetailsTypeCategoryMenuItemUIStateListenerInitializeSystem
        : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallWeaponDetailsTypeCategoryMenuItemUIStateListenerInitializeSystem(
            IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.WeaponDetailsTypeCategoryMenuItemUIStateListener);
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
                .GetEntityWithId(listener.weaponDetailsTypeCategoryMenuItemUIStateListener
                    .targetEntityId);
            // A missing target, or one without the category component, gives no call. For example,
            // a listener aimed at id 12 before entity 12 exists stays silent until the change
            // system reports it.
            if (entity == null || !entity.hasWeaponDetailsTypeCategoryMenuItemUI)
                return;
            
            listener.weaponDetailsTypeCategoryMenuItemUIStateListener.listener
                .WeaponDetailsTypeCategoryMenuItemUIChanged(entity
                    .weaponDetailsTypeCategoryMenuItemUI.type);
        }
    }
}
