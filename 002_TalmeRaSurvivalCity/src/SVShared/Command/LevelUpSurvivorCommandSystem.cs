/*
 * Raises a survivor's level by one on each level-up command, resets its experience to zero, and
 * subtracts the upgrade cost through the currencies and resources service.
 * UpdateSurvivorAvailableConfigOnLevelUpSurvivorCommand runs after it in LevelUpSurvivorFeature
 * and reads the values written here.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LevelUpSurvivorCommandSystem : ReactiveSystem<CommandEntity>
    {
        private CoreContext coreContext;
        private ICurrenciesAndResourcesService currenciesAndResourcesService;

        public LevelUpSurvivorCommandSystem(CommandContext commandContext, CoreContext coreContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.currenciesAndResourcesService = currenciesAndResourcesService;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return
                context.CreateCollector(CommandMatcher.LevelUpSurvivorCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLevelUpSurvivorCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var command = entity.levelUpSurvivorCommand;
                CoreEntity survivorEntity = coreContext.GetEntityWithId(command.entityId);
                // The id must find a survivor that has Level and UpgradeCost. Otherwise the
                // command changes nothing and nothing is charged.
                if (survivorEntity != null && survivorEntity.hasSurvivor && survivorEntity.hasLevel && survivorEntity.hasUpgradeCost)
                {
                    // Replace adds Experience when it is missing, so a survivor at level 3 with
                    // any experience ends at level 4 with experience 0.
                    survivorEntity.ReplaceExperience(0);
                    survivorEntity.ReplaceLevel(survivorEntity.level.value + 1);
                    currenciesAndResourcesService.Subtract(survivorEntity.upgradeCost.cost);
                }
            }
        }
    }
}
