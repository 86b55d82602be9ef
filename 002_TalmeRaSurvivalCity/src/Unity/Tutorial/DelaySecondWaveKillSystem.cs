/*
 * Makes a wave need one extra kill while the tutorial is at step FirstWaveSecondRobot. When a wave
 * entity with a kill counter is collected before any kills have been counted, its kill target is
 * raised by one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class DelaySecondWaveKillSystem : ReactiveSystem<CoreEntity>
    {
        TutorialContext context;
        public DelaySecondWaveKillSystem(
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
            // The step is read from the tutorial context at check time. Waves collected under any
            // other step, or with no step set, pass through untouched.
            return entity.hasWaveSpawn && entity.hasWaveKilledCounter && this.context.hasTutorialStep && this.context.tutorialStep.value == TutorialSteps.FirstWaveSecondRobot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // when wave first appeared
                if (entity.waveKilledCounter.value == 0)
                {
                    // This writes into the component in place rather than through Replace, so no
                    // change event is raised and the edit does not retrigger this system. Example:
                    // a target of 3 becomes 4.
                    entity.waveKilledCounter.maxEnemiesToKill = entity.waveKilledCounter.maxEnemiesToKill + 1;
                }
            }
        }
    }
}
