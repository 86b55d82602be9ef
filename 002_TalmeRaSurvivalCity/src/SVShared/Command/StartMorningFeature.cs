/*
 * Advances the calendar on each StartMorningCommand: the day number on the core context's Date
 * goes up by one, its start time is kept, and the morning flag is set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartMorningFeature : Feature
    {
        public StartMorningFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new StartMorningSystem(commandContext, coreContext));
        }
    }

    public class StartMorningSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public StartMorningSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.StartMorningCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            // Commands arriving while there is no Date are filtered out, so Execute can read
            // coreContext.date directly.
            return entity.isStartMorningCommand && coreContext.hasDate;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each command in the batch adds one day. Starting at day 3 with two commands
                // collected, the Date ends at day 5, with startUtcSeconds unchanged.
                var date = coreContext.date;
                coreContext.ReplaceDate(date.day + 1, date.startUtcSeconds);
                coreContext.isMorning = true;
            }
        }
    }
}
