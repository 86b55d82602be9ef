/*
 * When a Night component is added, every survivor currently in the Idle state is switched to
 * Alarmed; the collected entities only serve as the trigger.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetSurvivorStateToAlarmedOnNightAddedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;

        public SetSurvivorStateToAlarmedOnNightAddedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night.Added());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return coreContext.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // A copy of the Idle index set is iterated because each replace removes a survivor
            // from that set during the loop.
            var allIdle = new HashSet<CoreEntity>(
                coreContext.GetEntitiesWithSurvivorState(SurvivorStates.Idle));
            foreach (var survivor in allIdle)
            {
                survivor.ReplaceSurvivorState(SurvivorStates.Alarmed);
            }
        }
    }
}
