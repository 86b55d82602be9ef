/*
 * Gives a newly registered survivor status listener the target's current status once, on
 * registration only; later additions and removals are reported by
 * NotifySurvivorStatusStateListenerOnChangeSystem, which sits beside this system in
 * SurvivorStatusStateListenerSystems.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorStatusStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorStatusStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorStatusStateListener);
            // Execute matches the group's added-entity delegate signature, so it runs each time a
            // UI entity starts matching the listener matcher.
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
                .GetEntityWithId(listener.survivorStatusStateListener.targetEntityId);
            // No call is made when the id resolves to nothing or the status is absent.
            if (relatedEntity != null && relatedEntity.hasSurvivorStatus)
            {
                listener.survivorStatusStateListener.listener.SurvivorStatusChanged(relatedEntity.survivorStatus.value);
            }
        }
    }
}
