/*
 * Applies a ProceedWithDayCommand payload to the game state in a fixed order. Every listed mission
 * is created through the mission factory, then the season is changed to the payload's template,
 * and finally the day is started with the payload's three weather templates and its start time.
 * The first two steps run for every command. Starting the day is guarded by the core context's
 * state flags.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// upon receiving state commands of chosen start day inside ProceedWithDayCommand,
    /// construct ALL chosen missions and change the current season
    /// </summary>
    public class StartDayFromProceedWithDaySystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly IMissionFactory missionFactory;
        private readonly ISeasonService seasonService;
        private readonly IDayFactory dayFactory;

        public StartDayFromProceedWithDaySystem(
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            IMissionFactory missionFactory,
            ISeasonService seasonService,
            IDayFactory dayFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.missionFactory = missionFactory;
            this.seasonService = seasonService;
            this.dayFactory = dayFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ProceedWithDayCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasProceedWithDayCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (CommandEntity entity in entities)
            {
                // The payload supplies the missions, the season template, the day, forecast and
                // night weather template ids, and the day start time in UTC seconds.
                var command = entity.proceedWithDayCommand.value;

                // build missions
                foreach (var mission in command.missions)
                {
                    missionFactory.CreateMission(coreContext, metaContext, mission);
                }

                // instantiate season
                seasonService.ChangeSeason(coreContext, metaContext, command.seasonTemplateId);
                // change day in core context
                if (!coreContext.isDay && coreContext.isMorning && coreContext.hasDate && coreContext.hasVillage)
                {
                    dayFactory.StartDay(coreContext, command.dayWeatherTemplateId, command.forecastWeatherTemplateId, command.nightWeatherTemplateId, command.dayStartUtcSeconds);
                }
            }
        }
    }
}
