/*
 * For each LoadVillageCommand that has a village meta entity, sets the game season from the
 * village config. A config with a day section changes to that day's season through the season
 * service; one without a day removes the current season.
 */
using System.Collections.Generic;
using Entitas;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadSeasonSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly CoreContext coreContext;
        readonly ISeasonService seasonService;

        public LoadSeasonSystem(CommandContext commandContext, MetaContext metaContext, CoreContext coreContext,
            ISeasonService seasonService) : base(commandContext)
        {
            this.metaContext = metaContext;
            this.coreContext = coreContext;
            this.seasonService = seasonService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LoadVillageCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLoadVillageCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var command in entities)
            {
                var villageEntity = metaContext.GetEntityWithVillageId(command.loadVillageCommand.villageId);
                if(villageEntity != null)
                {
                	VillageConfig villageConfig = villageEntity.villageConfig.value;
                	// The day section decides the branch. With no day there is no season to read,
                	// so RemoveSeason is called instead of leaving whatever season was set before.
                	if(villageConfig.day != null)
                	    seasonService.ChangeSeason(coreContext, metaContext, villageConfig.day.season);
                	else
                	    seasonService.RemoveSeason(coreContext);
                }
            }
        }
    }
}
