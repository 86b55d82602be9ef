/*
 * At the start of a day, tries to find a survivor spot for each survivor that is neither available
 * for the night nor on a mission. If the spot service finds an empty spot and the limit service
 * reports no excess, the survivor is stationed there and marked available for the night.
 * Otherwise, a SurvivorLimitExceededCommand is queued with that survivor's id.
 */
using System.Collections.Generic;
using Entitas;
using static Entitas.CollectorContextExtension;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class OnStartDayResponseTryStationSurvivorThatWereNotAvailableForNightSystem : ReactiveSystem<CommandEntity> {
        
        CommandContext commandContext;
        CoreContext coreContext;
        ISurvivorSpotService survivorSpotService;
        ISurvivorLimitService survivorLimitService;
        IGroup<CoreEntity> notAvailableSurvivorGroup;

        public OnStartDayResponseTryStationSurvivorThatWereNotAvailableForNightSystem(CommandContext commandContext, CoreContext coreContext, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService) : base(commandContext) {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.survivorSpotService = survivorSpotService;
            this.survivorLimitService = survivorLimitService;
            
            notAvailableSurvivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.AvailableForNight, CoreMatcher.OnMission));
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.StartDayResponseCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasStartDayResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            // Ignores the command list and runs once per batch. The snapshot array matters because
            // marking a survivor AvailableForNight drops it from the group.
            foreach (CoreEntity notAvailableSurvivor in notAvailableSurvivorGroup.GetEntities()) {
                // The first empty spot is asked for again for each survivor, after the previous
                // survivor was stationed.
                CoreEntity firstEmptySurvivorSpot = survivorSpotService.GetFirstEmptySurvivorSpot(coreContext);
                if (firstEmptySurvivorSpot != null && !survivorLimitService.IsSurvivorLimitExceeded(coreContext)) {
                    notAvailableSurvivor.AddStationedInSurvivorSpot(firstEmptySurvivorSpot.id.value);
                    notAvailableSurvivor.isAvailableForNight = true;
                } else {
                    // Reached both when no empty spot exists and when the limit is exceeded; the
                    // survivor stays unavailable in either case.
                    commandContext.CreateEntity().AddSurvivorLimitExceededCommand(notAvailableSurvivor.survivor.survivorId);
                }
            }
        }
    }
}
