/*
 * Pushes a survivor's level and experience into the meta context's available-survivor config after
 * a level-up command. The survivor's ActiveSurvivor points to a player template entity, and that
 * entity's survivor template id selects the meta entity. The factory's Update then receives the
 * meta entity together with a LevelConfig built from the survivor.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UpdateSurvivorAvailableConfigOnLevelUpSurvivorCommand : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly ISurvivorAvailableConfigFactory survivorAvailableConfigFactory;

        public UpdateSurvivorAvailableConfigOnLevelUpSurvivorCommand(CommandContext commandContext,
            CoreContext coreContext, MetaContext metaContext,
            ISurvivorAvailableConfigFactory survivorAvailableConfigFactory) :
            base(commandContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.survivorAvailableConfigFactory = survivorAvailableConfigFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LevelUpSurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLevelUpSurvivorCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var commandEntity in entities)
            {
                CoreEntity survivorEntity =
                    coreContext.GetEntityWithId(commandEntity.levelUpSurvivorCommand.entityId);
                // The survivor from the command and its template entity are both read without
                // checks, so both must exist when this system runs.
                CoreEntity playerTemplate =
                    coreContext.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);
                var metaEntity = metaContext.GetEntityWithSurvivorAvailableConfig(playerTemplate
                    .survivorTemplate
                    .templateId);

                // When no meta entity holds a config for this template, the command is ignored
                // here.
                if (metaEntity != null)
                {
                    // Because this runs after LevelUpSurvivorCommandSystem, it reads the raised
                    // level and the reset experience. A survivor lifted from 3 to 4 is sent as
                    // level 4 with experience 0.
                    var config = new LevelConfig()
                        {level = survivorEntity.level.value, experience = survivorEntity.experience.value};
                    survivorAvailableConfigFactory.Update(metaContext, metaEntity, config);
                }
            }
        }
    }
}
