/*
 * Sends the initial repair flag to each UI repair-state listener as it is attached, finding its
 * target core entity through the id the listener stores. Initialize subscribes the handler to the
 * listener group, and TearDown removes the same handler, so TearDown must come after Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI 
{
    public class CallRepairStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;

        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallRepairStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.RepairStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
    
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var target = coreContext.GetEntityWithId(listener.repairStateListener.targetEntityId);
            // A missing target, or one whose flag is clear, gets no call, so at attach time the
            // listener can only receive true, never an initial false.
            if (target != null && target.isRepair) {
                listener.repairStateListener.listener.IsRepairChanged(true);
            }
        }
    }
}
