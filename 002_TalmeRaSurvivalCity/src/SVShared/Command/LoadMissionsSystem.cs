/*
 * For each LoadVillageCommand, replaces the core context's mission index with the one stored in
 * the village config. It then creates a mission from each mission config value through the mission
 * factory, ignoring the dictionary keys.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadMissionsSystem : ReactiveSystem<CommandEntity>
    {
        CoreContext coreContext;
        MetaContext metaContext;
        IMissionFactory missionFactory;

        public LoadMissionsSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IMissionFactory missionFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.missionFactory = missionFactory;                     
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

                // A missing village config skips only this command.
                if (villageConfig == null)
                    continue;

                var vc = villageConfig.villageConfig.value;
                // The index is set before any mission is created, so it is in place when the
                // factory runs.
                coreContext.ReplaceMissionIndex(vc.mission.index);
                foreach (var mission in vc.mission.missions)
                {
                    missionFactory.CreateMission(coreContext, metaContext, mission.Value);
                }
            }
        }
    }
}
