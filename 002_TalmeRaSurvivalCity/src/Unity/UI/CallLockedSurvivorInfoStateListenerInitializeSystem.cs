/*
 * Gives each newly added locked-survivor-info state listener its target's current value right
 * away, instead of waiting for the next change. Initialize subscribes to the listener group in the
 * second context. Each listener that joins the group has its target looked up by id in the first
 * context. TearDown removes that subscription.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallLockedSurvivorInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallLockedSurvivorInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.LockedSurvivorInfoStateListener);
            // Only listeners added after this subscription raise the event; entities already in
            // the group get no call.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.lockedSurvivorInfoStateListener.targetEntityId);
            // A missing target, or one without the component, leaves the listener with no first
            // call.
            if (entity != null && entity.hasLockedSurvivorInfo)
            {
                listener.lockedSurvivorInfoStateListener.listener.LockedSurvivorInfoChanged(entity.lockedSurvivorInfo.metaEntityId);
            }
        }
    }
}
