/*
 * Reacts to the tutorial reaching the SpawnThirdWave step. It rewrites the killed counter of every
 * wave-spawn entity that has one, setting both counter arguments to the current killed count,
 * exactly as the second-wave system does.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class SpawnThirdWaveSystem : ReactiveSystem<TutorialEntity>
    {
        private IGroup<CoreEntity> waveGroup;

        public SpawnThirdWaveSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            waveGroup = coreContext.GetGroup(CoreMatcher.WaveSpawn);
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // Only the SpawnThirdWave step passes, so this system and the second-wave one never
            // both act on the same step change.
            return entity.hasTutorialStep && entity.tutorialStep.value == (int)TutorialStep.SpawnThirdWave;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            CoreEntity[] waveEntities = waveGroup.GetEntities();
            
            foreach (CoreEntity waveEntity in waveEntities)
            {
                // A wave entity without a counter is skipped rather than given a new one.
                if (!waveEntity.hasWaveKilledCounter)
                {
                    continue;
                }

                // Both arguments take the current count. A counter at 7 becomes 7 and 7, for
                // example.
                waveEntity.ReplaceWaveKilledCounter(waveEntity.waveKilledCounter.value, waveEntity.waveKilledCounter.value);
            }
        }
    }
}
