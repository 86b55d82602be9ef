/*
 * Hands a newly added total skill duration listener the target's current value once, looked up in
 * the core context by targetEntityId; it only reacts to listener registration, while
 * NotifySurvivorTotalSkillDurationStateListenerOnChangeSystem reports later changes to the same
 * listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorTotalSkillDurationStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorTotalSkillDurationStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // The group covers UI entities carrying the listener component; its added event drives
            // Execute.
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorTotalSkillDurationStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // Unsubscribing before nulling the field stops Execute firing after teardown; calling
            // this before Initialize would throw on the null field.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var relatedEntity = coreContext
                .GetEntityWithId(listener.survivorTotalSkillDurationStateListener.targetEntityId);
            // If the target is gone or has no duration yet, the listener gets nothing here.
            if (relatedEntity != null && relatedEntity.hasSurvivorTotalSkillDuration)
            {
                listener.survivorTotalSkillDurationStateListener.listener.SurvivorTotalSkillDurationChanged(relatedEntity.survivorTotalSkillDuration.value);
            }
        }
    }
}
