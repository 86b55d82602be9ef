/*
 * Sends the walk speed multiplier of the target's Roll to each UI roll-state listener at the
 * moment it joins the listener group. The handler is subscribed in Initialize and removed in
 * TearDown, which expects the group set by Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallRollStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRollStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RollStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.rollStateListener.targetEntityId);
            // Without a target or a Roll there is no call, so the listener gets neither a value
            // nor RollRemoved at attach time.
            if (target != null && target.hasRoll) {
                listener.rollStateListener.listener.RollChanged(target.roll.walkSpeedMultiplier);
            }
        }
    }
}
