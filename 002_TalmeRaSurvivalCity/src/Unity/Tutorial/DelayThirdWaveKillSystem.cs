/*
 * While the tutorial is at step SecondWaveThirdDelay, a newly collected wave entity whose kill
 * counter still reads zero gets its kill target raised by one. The wave must have both WaveSpawn
 * and WaveKilledCounter.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class DelayThirdWaveKillSystem : ReactiveSystem<CoreEntity>
    {
        TutorialContext context;
        public DelayThirdWaveKillSystem(
            CoreContext coreContext,
            TutorialContext tutorialContext
        ) : base(coreContext)
        {
            this.context = tutorialContext;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.WaveSpawn,
                CoreMatcher.WaveKilledCounter
                ));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only this one step enables the bump. Any other step value, or a missing step, leaves
            // the wave as it is.
            return entity.hasWaveSpawn && entity.hasWaveKilledCounter && this.context.hasTutorialStep && this.context.tutorialStep.value == TutorialSteps.SecondWaveThirdDelay;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // when wave first appeared
                if (entity.waveKilledCounter.value == 0)
                {
                    // This is an in-place field write with no Replace call, so no component event
                    // fires and the collector is not fed again. Example: a target of 5 becomes 6.
                    entity.waveKilledCounter.maxEnemiesToKill = entity.waveKilledCounter.maxEnemiesToKill + 1;
                }
            }
        }
    }
}
