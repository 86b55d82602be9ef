/*
 * When a UI entity gains a locked-state listener, looks up its target core entity by id and
 * reports a lock at once, so a new view shows it. Initialize subscribes to the listener group;
 * TearDown unsubscribes and must come after Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSurvivorLockedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        readonly CoreContext coreContext;
        readonly IContext<UIEntity> uiContext2;

        public CallSurvivorLockedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorLockedStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = coreContext.GetEntityWithId(listener.survivorLockedStateListener.targetEntityId);
            // A missing entity or an unlocked survivor sends nothing, and a lock is only reported
            // as true here, so unlocked is the listener's starting state.
            if (entity == null) return;
            if (!entity.isSurvivorLocked) return;
            listener.survivorLockedStateListener.listener.IsSurvivorLockedChanged(true);
        }
    }
}
