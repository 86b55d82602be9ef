/*
 * When a UI entity gains a shot-fired state listener, this reads the shot-fired data of the core
 * entity it watches and passes it on at once, so the view starts in step with the current state.
 * Initialize hooks the listener group's add event and TearDown removes that hook.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallShotFiredStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallShotFiredStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ShotFiredStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // An id with no matching core entity yields null, and the method returns without
            // calling the listener.
            var targetEntity = coreContext.GetEntityWithId(listener.shotFiredStateListener.targetEntityId);
            if (targetEntity == null)
            {
                return;
            }

            // A target without ShotFired gets no call, so a removal state is never sent from here.
            if (targetEntity.hasShotFired)
            {
                listener.shotFiredStateListener.listener.ShotFiredChanged(targetEntity.shotFired.targetEntityId, targetEntity.shotFired.instigatorEntityId);
            }
        }
    }
}
