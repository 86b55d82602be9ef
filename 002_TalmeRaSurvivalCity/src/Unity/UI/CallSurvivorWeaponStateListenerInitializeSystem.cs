/*
 * When a survivor weapon listener is registered, finds its target core entity and forwards the
 * weapon's weaponId and templateId together, giving the view a starting value;
 * NotifySurvivorWeaponStateListenerOnChangeSystem handles subsequent additions and removals.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorWeaponStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorWeaponStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // OnEntityAdded fires per UI entity that begins matching, so several listeners on one
            // target each receive their own initial call.
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorWeaponStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var relatedEntity = coreContext
                .GetEntityWithId(listener.survivorWeaponStateListener.targetEntityId);
            // No call when the target is unknown or carries no weapon component.
            if (relatedEntity != null && relatedEntity.hasSurvivorWeapon)
            {
                // Both ids come from the same component instance, so they are consistent with each
                // other.
                listener.survivorWeaponStateListener.listener.SurvivorWeaponChanged(relatedEntity.survivorWeapon.weaponId, relatedEntity.survivorWeapon.templateId);
            }
        }
    }
}
