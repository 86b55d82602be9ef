/*
 * Assembles the auto-defend AI in execution order. The countdown systems run first, then the
 * system that raises the run flag at tick zero, then enemy detection and the survivor move
 * systems. The reset and shutdown systems run last.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class DefendAIFeature : Feature
	{
		public DefendAIFeature(
			CoreContext coreContext,
			CommandContext commandContext,
			MetaContext metaContext,
			ISurvivorSpotService survivorSpotService,
			IRandomNumberService randomNumberService,
			IAttackRangeService attackRangeService,
			IQuadTreeService quadTreeService)
		{
			// The countdowns must come before RunAutoDefendAIOnAutoDefendAITickSystem so that a
			// tick reaching zero raises the run flag in the same execution.
			Add(new ReduceAutoDefendAITickSystem(coreContext));
			Add(new ReduceMoveOutOfBadlyDamageBuildingDelayTickSystem(coreContext));
			Add(new RunAutoDefendAIOnAutoDefendAITickSystem(coreContext));
			Add(new ReduceSurvivorDefendAIPositionSwitchMoveDelayTickSystem(coreContext));
			Add(new FlagSurvivorToMoveOutOfBadlyDamagedBuildingSystem(coreContext));
			Add(new DetectEnemiesInRangeOfSurvivorSpotSystem(coreContext, quadTreeService));
			
			Add(new TryMoveSurvivorOutOfBadlyDamagedBuildingSystem(coreContext, commandContext, survivorSpotService));
			Add(new TryMoveSurvivorToAlarmedSpotOnSurvivorAlarmedSystem(coreContext, commandContext, survivorSpotService, attackRangeService, quadTreeService));
			Add(new TryMoveSurvivorToAttackedSpotSystem(coreContext, commandContext, survivorSpotService, attackRangeService));
			Add(new TryMoveSurvivorToIdleSpotSystem(coreContext, commandContext, survivorSpotService, randomNumberService));

			// Reset must come after detection. Detection filters on the AI tick being zero or
			// below, and reset refills that tick, so running reset earlier would skip every
			// detection pass.
			Add(new ResetAutoDefendAISystem(coreContext, metaContext));
			Add(new DeactivateAutoDefendOnNightRemovedSystem(coreContext));
		}
	}
}
