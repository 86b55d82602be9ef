using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// Groups the tutorial systems of the client: its start and step changes first, then the
    /// values swapped in when the tutorial starts, the locks that hold while it runs, the server
    /// answers it fakes, the triggers that move it to the next step, what its steps do, the
    /// systems that undo the tutorial's changes when it finishes, and last the saving of its steps
    /// and its stop.
    /// </summary>
    public class TutorialFeatures : Feature
    {
        public TutorialFeatures(
            TutorialContext tutorialContext,
            CoreContext coreContext,
            CommandContext commandContext,
            UIContext uiContext,
            InputContext inputContext,
            MetaContext metaContext,
            StatisticsContext statisticsContext,
            IUtcTimeService utcTimeService,
            ISurvivorFactory survivorFactory,
            IWeaponFactory weaponFactory,
            IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService,
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider,
            ITracking tracking,
            ITutorialStartup tutorialStartup,
            ITickTimeConverter tickTimeConverter)
        {
            // Start and step changes
            Add(new StartTutorialSystem(tutorialContext, coreContext, tutorialStartup));
            Add(new ChangeTutorialStepSystem(tutorialContext));

            // Values swapped in when the tutorial initialises
            Add(new SetTutorialTimeBalanceValuesSystem(tutorialContext, metaContext));
            Add(new SetRushBuildingBalanceValuesSystem(tutorialContext, metaContext));

            // Locks and clamps while the tutorial runs
            Add(new BuildingsAreNotRotateableSystem(coreContext, tutorialContext));
            Add(new BuildingsAreNotUpgradableSystem(coreContext, tutorialContext));
            Add(new ConsumablesAreNotPurchaseableSystem(coreContext, tutorialContext));
            Add(new ClampBuildingHealthSystem(coreContext));
            Add(new ClampGrenadesAmountOnFirstDaySystem(coreContext));
            Add(new ReduceCooldownOfGrenadesOnFirstDaySystem(coreContext, tickTimeConverter));
            Add(new SetGameTimeForTutorialTickSystem(coreContext));
            Add(new SetSkipTimeActionTargetToEndOfTimeSystem(uiContext, coreContext));
            Add(new RemoveFocusCoreEntityOnRushBuildingInfoSystem(uiContext, inputContext));
            Add(new BlockDeselectInFirstNightWhenMainBuildingIsSelectedSystem(tutorialContext, inputContext, coreContext));
            Add(new RemoveFreezeTimeOnStartNightResponseSystem(commandContext, coreContext));
            Add(new LockSurvivorSpotsForFirstDayFirstAndSecondWaveSystem(coreContext, tutorialContext));
            Add(new DelaySecondWaveKillSystem(coreContext, tutorialContext));
            Add(new DelayThirdWaveKillSystem(coreContext, tutorialContext));

            // Answers of the server that the tutorial gives itself
            Add(new StartDayFakeResponseSystem(commandContext, tutorialContext, coreContext));
            Add(new StartNightFakeResponseSystem(commandContext, tutorialContext, coreContext));
            Add(new FinishMissionFakeResponseSystem(tutorialContext, commandContext));

            // Triggers for the next step
            Add(new TriggerNextStepOnMainBuildingSelectedSystem(coreContext, tutorialContext));
            Add(new TriggerNextStepOnFirstWaveKilledSystem(coreContext, tutorialContext));
            Add(new TriggerNextStepOnConsumableUsedSystem(coreContext, tutorialContext));

            // What the tutorial's steps do
            Add(new SpawnSecondWaveSystem(tutorialContext, coreContext));
            Add(new SpawnThirdWaveSystem(tutorialContext, coreContext));
            Add(new FinishFirstNightWavesSystem(tutorialContext, coreContext, commandContext));
            Add(new FinishFirstNightSystem(tutorialContext, statisticsContext, commandContext));
            Add(new FinishSecondNightSystem(tutorialContext, statisticsContext, commandContext));
            Add(new FinishThirdNightSystem(tutorialContext, statisticsContext, commandContext));
            Add(new AddRoxySystem(tutorialContext, coreContext, metaContext, commandContext, uiContext,
                moveSpeedStatService, buildResourceEfficiencyStatService, buildSpeedStatService,
                survivorFactory, weaponFactory, survivorStatEffectsServicesProvider));
            Add(new ReplaceTutorialFinalVillageDataSystem(coreContext, tutorialContext));
            Add(new FinishTutorialSystem(tutorialContext, this));

            // Undo the tutorial's changes when it finishes
            Add(new RemoveFreezeTimeOnTutorialFinishedSystem(tutorialContext, coreContext));
            Add(new ResetCanFocusUnitsOnTutorialFinishedSystem(tutorialContext, inputContext));
            Add(new ResetTimeBalanceValuesOnTutorialFinishedSystem(tutorialContext, metaContext));
            Add(new ResetRushBuildingBalanceValuesOnTutorialFinishedSystem(tutorialContext, metaContext));
            Add(new RevertRotateableOnTutorialFinishSystem(tutorialContext, coreContext));
            Add(new RevertUpgradeableOnTutorialFinishSystem(tutorialContext, coreContext));
            Add(new RevertConsumablesAreNotPurchasableOnTutorialFinishSystem(tutorialContext, coreContext));

            // Save the steps of this frame, then stop the tutorial once it has finished
            Add(new SaveTutorialProgressSystem(tutorialContext, tutorialStartup));
            Add(new DeactivateTutorialOnTutorialFinishedSystem(tutorialContext, this));
        }
    }
}
