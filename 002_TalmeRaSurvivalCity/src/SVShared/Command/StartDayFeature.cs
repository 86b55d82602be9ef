/*
 * Runs StartDayFromProceedWithDaySystem first, then four systems that each react to
 * StartDayResponseCommand, in this order: consume food, station survivors, re-arm effect triggers,
 * adjust the milestone. Each has its own collector, so all four see every response command.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class StartDayFeature : Feature {
        
        public StartDayFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMissionFactory missionFactory, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService, ISeasonService seasonService, IDayFactory dayFactory) { 
            Add(new StartDayFromProceedWithDaySystem(commandContext, coreContext, metaContext, missionFactory, seasonService, dayFactory));
            Add(new OnStartDayResponseConsumeFoodSystem(commandContext, coreContext));
            Add(new OnStartDayResponseTryStationSurvivorThatWereNotAvailableForNightSystem(commandContext, coreContext, survivorSpotService, survivorLimitService));
            Add(new OnStartDayResponseReactiveInactiveEffectTriggerSystem(commandContext, coreContext));
            Add(new OnStartDayResponseAdjustMilestoneSystem(commandContext, metaContext));
        }
    }
}
