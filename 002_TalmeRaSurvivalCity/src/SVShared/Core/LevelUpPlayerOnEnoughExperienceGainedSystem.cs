/*
 * Turns accumulated experience into level-up commands. Whenever an entity's Experience is added or
 * replaced and the entity has a PlayerLevel, the threshold for its current level is read from meta
 * data. If the experience reaches it, the threshold is subtracted and a PlayerLevelUpCommand
 * carrying the next level is issued. The level itself is not changed here.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class LevelUpPlayerOnEnoughExperienceGainedSystem : ReactiveSystem<CoreEntity>
    {
        MetaContext metaContext;
        readonly CommandContext commandContext;

        public LevelUpPlayerOnEnoughExperienceGainedSystem(
            CoreContext coreContext,
            MetaContext metaContext,
            CommandContext commandContext
        ) : base(coreContext)
        {
            this.metaContext = metaContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Experience);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasExperience && entity.hasPlayerLevel;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                MetaEntity playerLevelBalanceValues = metaContext
                    .GetEntityWithPlayerLevelBalanceValues(entity.playerLevel.value)
                ;
                // A level with no balance data never produces a level-up from this system.
                if (playerLevelBalanceValues == null) continue;
                if (playerLevelBalanceValues.playerLevelBalanceValues.value.expNeededForLevelUp <= entity.experience.value)
                {
                    // Example: at level 3 needing 100, experience of 130 becomes 30 and a command
                    // for level 4 is issued. The Replace collects the entity again for the next
                    // pass.
                    entity.ReplaceExperience(entity.experience.value - playerLevelBalanceValues.playerLevelBalanceValues.value.expNeededForLevelUp);
                    int newLevel = entity.playerLevel.value;
                    commandContext
                        .CreateEntity()
                        .AddPlayerLevelUpCommand(++newLevel);
                    ;
                }
            }
        }
    }
}
