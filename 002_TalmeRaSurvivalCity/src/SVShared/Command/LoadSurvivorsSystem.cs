/*
 * For each LoadVillageCommand, copies the survivor section of the village config into the core
 * context. It replaces the survivor max count and survivor index unique components, then creates
 * one survivor per config entry through the survivor factory. The factory receives the move speed,
 * build resource efficiency and build speed stat services and the stat effects provider held by
 * this system, so each survivor is built with access to them.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadSurvivorsSystem : ReactiveSystem<CommandEntity>
    {
        readonly CoreContext coreContext;        
        readonly ISurvivorFactory survivorFactory;
        readonly ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider;
        readonly MetaContext metaContext;

        /// <summary>
        /// The three stat services are not used here directly; they are kept only to be forwarded
        /// to every Create call.
        /// </summary>
        readonly IMoveSpeedStatService moveSpeedStatService;
        readonly IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
        readonly IBuildSpeedStatService buildSpeedStatService;

        public LoadSurvivorsSystem(CommandContext commandContext, CoreContext coreContext, IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService, IBuildSpeedStatService buildSpeedStatService,
            MetaContext metaContext, ISurvivorFactory survivorFactory, ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider) : base(commandContext)
        {
            this.coreContext = coreContext;            
            this.survivorFactory = survivorFactory;            
            this.survivorStatEffectsServicesProvider = survivorStatEffectsServicesProvider;
            this.metaContext = metaContext;
            this.moveSpeedStatService = moveSpeedStatService;
            this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
            this.buildSpeedStatService = buildSpeedStatService;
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

                // Max count and index are replaced before the loop, so they already hold this
                // village's values when survivors are created. Replace adds each unique component
                // if it is absent.
                coreContext.ReplaceSurvivorMaxCount(vc.survivor.survivorMaxCount);
                coreContext.ReplaceSurvivorIndex(vc.survivor.index);
                foreach (var survivor in vc.survivor.survivors)
                {
                    // Each survivor is created from its config key and value, in dictionary
                    // enumeration order.
                    survivorFactory.Create(coreContext, metaContext, moveSpeedStatService,buildResourceEfficiencyStatService,
                                           buildSpeedStatService, survivor.Key, survivor.Value, survivorStatEffectsServicesProvider);
                }
            }
        }
    }
}
