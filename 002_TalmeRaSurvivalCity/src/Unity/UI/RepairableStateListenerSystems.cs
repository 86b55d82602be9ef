/*
 * Keeps UI repairable listeners in step with the core Repairable flag. One system reacts to the
 * flag being added or removed and notifies the listeners indexed under the entity's id. The other
 * sends the current value to listeners as they are attached. Both systems share the same two
 * contexts.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RepairableStateListenerSystems : Systems
    {
        public RepairableStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRepairableStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRepairableStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRepairableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyRepairableStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Repairable.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // Entities without Id are dropped here, because the listener lookup below is keyed by
            // id.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A snapshot copy is iterated, so a callback that changes listener components
                // cannot alter the set being enumerated; the has-check skips listeners removed
                // mid-loop.
                List<UIEntity> targets = new List<UIEntity>(uiContext.GetEntitiesWithRepairableStateListener(entity.id.value));
                foreach (var t in targets)
                {
                    if (t.hasRepairableStateListener)
                    {
                        // Sends the flag's state at execution time: for example, a removal reaches
                        // each listener as false.
                        t.repairableStateListener.listener.IsRepairableChanged(entity.isRepairable);
                    }
                }
            }
        }
    }
}
