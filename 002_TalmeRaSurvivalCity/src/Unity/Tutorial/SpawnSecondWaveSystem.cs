/*
 * Reacts to the tutorial reaching the SpawnSecondWave step by rewriting the killed counter of
 * every wave-spawn entity that has one. Both counter arguments are set to the current killed
 * count.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SpawnSecondWaveSystem : ReactiveSystem<TutorialEntity>
    {
        private IGroup<CoreEntity> waveGroup;

        public SpawnSecondWaveSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            waveGroup = coreContext.GetGroup(CoreMatcher.WaveSpawn);
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The step is an int field compared to the enum cast, so other step values collected
            // by the same trigger are ignored.
            return entity.hasTutorialStep && entity.tutorialStep.value == (int)TutorialStep.SpawnSecondWave;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            CoreEntity[] waveEntities = waveGroup.GetEntities();
            
            foreach (CoreEntity waveEntity in waveEntities)
            {
                // Waves without a killed counter are skipped, because there is no value to copy.
                if (!waveEntity.hasWaveKilledCounter)
                {
                    continue;
                }

                // The current killed count is passed for both counter arguments. For example, a
                // counter at 4 becomes 4 and 4.
                waveEntity.ReplaceWaveKilledCounter(waveEntity.waveKilledCounter.value, waveEntity.waveKilledCounter.value);
            }
        }
    }
}
