/*
 * When the Night component is removed, every survivor in the Alarmed state is set back to Idle;
 * the collected entities only act as the trigger.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetSurvivorStatesOnNightRemovedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;

        public ResetSurvivorStatesOnNightRemovedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return !entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The index entries are copied first because each replace moves a survivor from the
            // Alarmed set to the Idle set while the loop runs.
            var allInAlarmedState = new HashSet<CoreEntity>(
                coreContext.GetEntitiesWithSurvivorState(SurvivorStates.Alarmed));
            foreach (var survivor in allInAlarmedState)
            {
                survivor.ReplaceSurvivorState(SurvivorStates.Idle);
            }

        }
    }
}
