/*
 * Sends the target's ruin building id and building class to each UI ruin-state listener as it
 * joins the listener group. Initialize subscribes the handler, and TearDown unsubscribes it and
 * clears the group reference, so it depends on Initialize having run.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallRuinStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRuinStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RuinStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.ruinStateListener.targetEntityId);
            // Both ruin fields go in one call; a missing target or one without a Ruin produces no
            // call, and in particular no RuinRemoved.
            if (target != null && target.hasRuin) {
                listener.ruinStateListener.listener.RuinChanged(target.ruin.buildingId, target.ruin.buildingClass);
            }
        }
    }
}
