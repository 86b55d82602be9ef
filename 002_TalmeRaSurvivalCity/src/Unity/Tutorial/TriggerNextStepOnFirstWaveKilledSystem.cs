/*
 * Supplies the trigger and filter for the KillFirstWave tutorial step, watching changes to any
 * wave's killed counter.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class TriggerNextStepOnFirstWaveKilledSystem : TriggerNextTutorialStepBaseSystem
    {
        public TriggerNextStepOnFirstWaveKilledSystem(CoreContext coreContext, TutorialContext tutorialContext) : base(coreContext, tutorialContext, TutorialStep.KillFirstWave)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.WaveKilledCounter);
        }

        protected override bool CoreContextFilter(CoreEntity entity)
        {
            // This matches one short of the maximum. For example, with maxEnemiesToKill 5, it
            // fires when the killed count is 4, and a count that skips past 4 does not match.
            return entity.hasWaveKilledCounter && entity.waveKilledCounter.value == entity.waveKilledCounter.maxEnemiesToKill - 1;
        }
    }
}
