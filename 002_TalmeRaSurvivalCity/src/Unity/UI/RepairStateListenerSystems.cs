/*
 * Keeps UI repair listeners in step with the core Repair flag. The composite holds a reactive
 * system that reports each gain or loss of the flag to the listeners registered under the entity's
 * id. It also holds an initialize system that gives newly attached listeners the current value.
 * Both systems receive the same core and UI contexts.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RepairStateListenerSystems : Systems
    {
        public RepairStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRepairStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRepairStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRepairStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyRepairStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Repair.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        /// <summary>
        /// Listeners are indexed by the entity's id, so an entity without Id has nothing to look up
        /// and is skipped.
        /// </summary>
        override protected bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Iterating a copy keeps the loop stable if a callback adds or removes a listener;
                // the has-check below skips one removed earlier in the loop.
                List<UIEntity> targets = new List<UIEntity>(uiContext.GetEntitiesWithRepairStateListener(entity.id.value));
                foreach (var t in targets)
                {
                    if (t.hasRepairStateListener)
                    {
                        // The current flag is passed, so a flag set and cleared in the same frame
                        // reaches listeners as false.
                        t.repairStateListener.listener.IsRepairChanged(entity.isRepair);
                    }
                }
            }
        }
    }
}
