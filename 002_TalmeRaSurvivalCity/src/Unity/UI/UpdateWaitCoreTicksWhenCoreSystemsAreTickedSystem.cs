/*
 * Counts down every WaitCoreTicks component by one each time Execute runs with at least one
 * collected core tick. The count stops at zero. This drives the countdown that the loading systems
 * add when all progresses are done.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

// Summary: When all core-systems are ticked, then subtract 1 from waitCoreTicks
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateWaitCoreTicksWhenCoreSystemsAreTickedSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<UIEntity> waitCoreTicksGroup;

        public UpdateWaitCoreTicksWhenCoreSystemsAreTickedSystem(CoreContext coreContext, UIContext uiContext)
            : base(coreContext)
        {
            this.waitCoreTicksGroup = uiContext.GetGroup(UIMatcher.WaitCoreTicks);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every collected tick entity is accepted. The entities themselves are not read in
            // Execute.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Decrements once per Execute, however many tick entities were collected. For example,
            // three ticks collected in one pass still lower a count of 5 only to 4. GetEntities
            // iterates over an array taken before any replacement.
            foreach (var entity in waitCoreTicksGroup.GetEntities())
            {
                // The count never drops below zero. An entity at 0 is left unchanged, so its
                // replace events stop firing.
                if (entity.waitCoreTicks.remainingTicks > 0)
                {
                    entity.ReplaceWaitCoreTicks(entity.waitCoreTicks.remainingTicks - 1);
                }
            }
        }
    }
}
