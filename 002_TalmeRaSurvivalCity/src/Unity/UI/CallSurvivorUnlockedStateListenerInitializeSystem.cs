/*
 * Tells a newly registered unlocked-flag listener that its target survivor is unlocked, resolving
 * the target through targetEntityId in the core context;
 * NotifySurvivorUnlockedStateListenerOnChangeSystem reports later flips of the flag.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorUnlockedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorUnlockedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Initialize must precede TearDown, which uses this field to unsubscribe.
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorUnlockedStateListener);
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
                .GetEntityWithId(listener.survivorUnlockedStateListener.targetEntityId);
            // Only the unlocked case is pushed, always as true; a locked survivor or an unknown id
            // yields no initial call, unlike the change system, which also reports false.
            if (relatedEntity != null && relatedEntity.isSurvivorUnlocked)
            {
                listener.survivorUnlockedStateListener.listener
                    .IsSurvivorUnlockedChanged(true);
            }
        }
    }
}
