/*
 * When the Day flag is added, tries to place each survivor that is neither available for night nor
 * on a mission into the first empty survivor spot. If no spot is free or the survivor limit is
 * exceeded, a SurvivorLimitExceededCommand is issued for that survivor instead.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class TryStationNonAvailableSurvivorInSpotOnDaySystem : ReactiveSystem<CoreEntity>
    {
        CommandContext commandContext;
        CoreContext coreContext;

        ISurvivorSpotService survivorSpotService;
        readonly ISurvivorLimitService survivorLimitService;

        IGroup<CoreEntity> notAvailableSurvivorGroup;

        public TryStationNonAvailableSurvivorInSpotOnDaySystem(CoreContext coreContext, CommandContext commandContext, ISurvivorSpotService survivorSpotService, ISurvivorLimitService survivorLimitService)
            : base(coreContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.survivorSpotService = survivorSpotService;
            this.survivorLimitService = survivorLimitService;

            // Setting AvailableForNight takes a survivor out of this group, so survivors stationed
            // here are not picked up again on the next day.
            notAvailableSurvivorGroup = coreContext.GetGroup(
                CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.AvailableForNight, CoreMatcher.OnMission));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Day);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDay;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            // The loop iterates a snapshot because flagging a survivor as available removes it
            // from the group during the loop. The empty spot is fetched again for each survivor.
            foreach (var survivor in notAvailableSurvivorGroup.GetEntities())
            {
                var lastSpot = survivorSpotService.GetFirstEmptySurvivorSpot(coreContext);
                if (lastSpot != null && !survivorLimitService.IsSurvivorLimitExceeded(coreContext))
                {
                    survivor.AddStationedInSurvivorSpot(lastSpot.id.value);
                    survivor.isAvailableForNight = true;
                }
                else
                    commandContext.CreateEntity().AddSurvivorLimitExceededCommand(survivor.survivor.survivorId);
            }
        }
    }
}
