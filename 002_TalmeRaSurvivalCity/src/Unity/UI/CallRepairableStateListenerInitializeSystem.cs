/*
 * Sends the initial repairable flag to each UI repairable-state listener as it is attached,
 * resolving the listener's target id to a core entity. The subscription made in Initialize is the
 * one TearDown removes, so the two must be called in that order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallRepairableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRepairableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RepairableStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.repairableStateListener.targetEntityId);
            // Nothing is sent when the target is missing or not repairable, so listeners attached
            // to a non-repairable entity get no initial false.
            if (target != null && target.isRepairable) {
                listener.repairableStateListener.listener.IsRepairableChanged(true);
            }
        }
    }
}
