/*
 * Declares a win when the last living wave spawner dies. A batch of newly dead entities that
 * includes a wave spawner, while no defeat exists, leads to a count of the spawners still alive.
 * The win flag is set once none remain.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckForNightFinishedSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        IGroup<CoreEntity> waveGroup;
        
        public CheckForNightFinishedSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            waveGroup = context.GetGroup(CoreMatcher.AnyOf(CoreMatcher.WaveSpawn, CoreMatcher.DelayedWaveSpawn)
                .NoneOf(CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDead && entity.hasWaveSpawn && context.hasDefeat == false;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Example: spawner A and delayed spawner B exist. When A dies, B is still in the
            // group, so the count is 1 and no win is set.
            if (waveGroup.count == 0)
            {
                context.isWin = true;
            }
        }
    }
}
