/*
 * When the tutorial step becomes SecondNight, every wave-spawn entity that has a kill counter has
 * its kill target set equal to the kills already counted, so the two values match.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishFirstNightWavesSystem : ReactiveSystem<TutorialEntity>
    {
        /// <summary>
        /// Holds the core entities with WaveSpawn. It is fetched once in the constructor and read
        /// on each Execute.
        /// </summary>
        IGroup<CoreEntity> waveGroup;
        
        public FinishFirstNightWavesSystem(
            TutorialContext tutorialContext,
            CoreContext coreContext,
            CommandContext commandContext
        ) : base(tutorialContext)
        {
            waveGroup = coreContext.GetGroup(CoreMatcher.WaveSpawn);
        }
        
        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.hasTutorialStep && entity.tutorialStep.value == TutorialSteps.SecondNight;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            // Execute ignores which tutorial entities triggered it, since one pass over all waves
            // covers any number of them. Waves without a kill counter are skipped.
            var entityArray  = waveGroup.GetEntities();
            foreach (var waveEntity in entityArray)
            {
                if (waveEntity.hasWaveKilledCounter)
                {
                    // Both arguments are the current kill count, so their order does not matter.
                    // Example: 2 kills against a target of 5 becomes 2 against 2.
                    waveEntity.ReplaceWaveKilledCounter(waveEntity.waveKilledCounter.value,waveEntity.waveKilledCounter.value);
                }
            }
        }
    }
}
