/*
 * Applies the stats returned by a level-up response to the matching survivor's core entity. Each
 * of the seven stat components is replaced from the response's stats object. In Entitas, a replace
 * also adds the component if the entity does not have it yet.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LevelUpSurvivorResponseSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;

        public LevelUpSurvivorResponseSystem(CommandContext commandContext, CoreContext coreContext) : base(commandContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.LevelUpSurvivorResponseCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasLevelUpSurvivorResponseCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                var survivorId = entity.levelUpSurvivorResponseCommand.value.survivorId;
                var survivorStats = entity.levelUpSurvivorResponseCommand.value.stats;
                var coreEntity = coreContext.GetEntityWithSurvivor(survivorId);
                // A response for a survivor with no core entity is ignored and, since it already
                // passed Filter, it is not retried.
                if (coreEntity != null)
                {
                    // Every stat is overwritten, not only the one that grew, so the entity ends up
                    // matching the response's full stat set.
                    coreEntity.ReplaceSurvivorWeaponsStat(survivorStats.weapons);
                    coreEntity.ReplaceSurvivorEyesightStat(survivorStats.eyesight);
                    coreEntity.ReplaceSurvivorSpeedStat(survivorStats.speed);
                    coreEntity.ReplaceSurvivorCraftingStat(survivorStats.crafting);
                    coreEntity.ReplaceSurvivorFoodStat(survivorStats.food);
                    coreEntity.ReplaceSurvivorMoraleStat(survivorStats.morale);
                    coreEntity.ReplaceSurvivorIntelligenceStat(survivorStats.intelligence);
                }
            }
        }
    }
}
