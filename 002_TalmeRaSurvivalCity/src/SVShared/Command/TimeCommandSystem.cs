using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Sets the freeze flag. Any number of freeze commands in one batch have the same effect as
    /// one.
    /// </summary>
    public class FreezeGameTimeSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext context;

        public FreezeGameTimeSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            context = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.FreezeGameTimeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isFreezeGameTimeCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            context.isFreezeTime = true;
        }
    }

    /// <summary>
    /// Replaces the game time with the value from each command in turn. When a batch holds several
    /// commands, the last one wins.
    /// </summary>
    public class SetGameTimeSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;

        public SetGameTimeSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SetGameTimeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSetGameTimeCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                coreContext.ReplaceGameTime(entity.setGameTimeCommand.gameTime);
            }
        }
    }

    /// <summary>
    /// Skips time without charging a cost. Each command takes the amount from the game time
    /// service.
    /// </summary>
    public class SkipTimeByAdSystem : ReactiveSystem<CommandEntity>
    {
        private MetaContext metaContext;
        private CoreContext coreContext;
        private IGameTimeService gameTimeService;

        public SkipTimeByAdSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IGameTimeService gameTimeService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.gameTimeService = gameTimeService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SkipTimeByAdCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSkipTimeByAdCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var seconds = gameTimeService.GetAdTimeSkipAmount(metaContext);
                // Time is skipped by moving the day's start timestamp back by the skipped seconds.
                // The day number is kept. For example, a start of 1000 with a 300-second skip
                // becomes 700, so the elapsed time grows by 300.
                coreContext.ReplaceDate(coreContext.date.day, coreContext.date.startUtcSeconds - seconds);
            }
        }
    }

    /// <summary>
    /// Charges the cost of the requested skip and then moves the day start back by that many
    /// seconds.
    /// </summary>
    public class SkipTimeSystem : ReactiveSystem<CommandEntity>
    {
        private MetaContext metaContext;
        private IGameTimeService gameTimeService;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;
        private CoreContext coreContext;

        public SkipTimeSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IGameTimeService gameTimeService, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.gameTimeService = gameTimeService;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.SkipTimeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasSkipTimeCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var costs = gameTimeService.GetCostsForTimeSkipAmount(entity.skipTimeCommand.seconds, metaContext);

                // A command the player cannot afford is skipped with no charge. Other commands in
                // the batch are still tried.
                if (!currenciesAndResourcesService.CanAfford(costs))
                {
                    continue;
                }

                // Costs are subtracted before time moves. Each command is checked against the
                // balance left by the ones before it.
                currenciesAndResourcesService.Subtract(costs);

                coreContext.ReplaceDate(coreContext.date.day, coreContext.date.startUtcSeconds - entity.skipTimeCommand.seconds);
            }
        }
    }

    public class TimeFeature : Feature
    {
        /// <summary>
        /// Systems run in the order they are added. Within one batch, a set-time runs before a
        /// skip, and freeze runs before unfreeze.
        /// </summary>
        public TimeFeature(
            CommandContext commandContext, 
            CoreContext coreContext, 
            MetaContext metaContext, 
            IGameTimeService gameTimeService, 
            ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new SetGameTimeSystem(commandContext, coreContext));
            Add(new FreezeGameTimeSystem(commandContext, coreContext));
            Add(new UnfreezeGameTimeSystem(commandContext, coreContext));
            Add(new SkipTimeSystem(commandContext, coreContext, metaContext, gameTimeService, currenciesAndResourcesService));
            Add(new SkipTimeByAdSystem(commandContext, coreContext, metaContext, gameTimeService));
        }
    }

    /// <summary>
    /// Clears the freeze flag. Since this runs after the freeze system, a batch holding both
    /// commands leaves time unfrozen.
    /// </summary>
    public class UnfreezeGameTimeSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext context;

        public UnfreezeGameTimeSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            context = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.UnfreezeGameTimeCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.isUnfreezeGameTimeCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            context.isFreezeTime = false;
        }
    }
}
