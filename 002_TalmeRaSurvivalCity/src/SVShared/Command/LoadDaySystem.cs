/*
 * For each LoadVillageCommand, passes the day section of the village config to the day factory.
 * Along with it go the core and meta contexts and the night wave balance loader, random number
 * service and night loader this system was built with. The system only forwards these values;
 * building the day and its night is left to the factory.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadDaySystem : ReactiveSystem<CommandEntity>
    {
        MetaContext metaContext;
        CoreContext coreContext;
        IDayFactory dayFactory;
        /// <summary>
        /// These three services are held only so they can be forwarded to CreateDay on every load.
        /// </summary>
        readonly INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService;
        readonly IRandomNumberService randomNumberService;
        readonly INightLoader nightLoader;

        public LoadDaySystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext,
            IDayFactory dayFactory, INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService,
            IRandomNumberService randomNumberService, INightLoader nightLoader) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.dayFactory = dayFactory;
            this.nightWaveBalanceValuesLoaderService = nightWaveBalanceValuesLoaderService;
            this.randomNumberService = randomNumberService;
            this.nightLoader = nightLoader;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var villageConfig = metaContext.GetEntityWithVillageId(entity.loadVillageCommand.villageId);

                if (villageConfig == null)
                    continue;
                var vc = villageConfig.villageConfig.value;
                // vc.day is passed as it is. Other systems in this load treat a null day as having
                // no season or day weather.
                dayFactory.CreateDay(coreContext, metaContext, vc.day, nightWaveBalanceValuesLoaderService, randomNumberService, nightLoader);
            }
        }
    }
}
