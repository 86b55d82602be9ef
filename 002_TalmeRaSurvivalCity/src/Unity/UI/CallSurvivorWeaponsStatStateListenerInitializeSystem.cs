/*
 * Seeds a newly registered survivor weapons stat listener with the target's current stat value,
 * found in the core context through targetEntityId; it acts only on listener registration, while
 * NotifySurvivorWeaponsStatStateListenerOnChangeSystem delivers later changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorWeaponsStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorWeaponsStatStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Needs Initialize before TearDown; the handler is detached in TearDown through this
            // same field.
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorWeaponsStatStateListener);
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
                .GetEntityWithId(listener.survivorWeaponsStatStateListener.targetEntityId);
            // Skipped silently when the id resolves to no entity or the stat is not present.
            if (relatedEntity != null && relatedEntity.hasSurvivorWeaponsStat)
            {
                listener.survivorWeaponsStatStateListener.listener.SurvivorWeaponsStatChanged(relatedEntity.survivorWeaponsStat.value);
            }
        }
    }
}
