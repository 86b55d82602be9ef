/*
 * Awards the player the night's total experience on a win. Every night-experience record in the
 * statistics context is summed, whatever its target, and the sum is added to the player's
 * experience.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IncreasePlayerExperienceOnWinNightSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        readonly IGroup<StatisticsEntity> nightExperienceGroup;

        public IncreasePlayerExperienceOnWinNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            context = coreContext;
            nightExperienceGroup = statisticsContext.GetGroup(StatisticsMatcher.NightExperience);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Win);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isWin && context.hasPlayer;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var nightExperienceEntities = nightExperienceGroup.GetEntities();

            // Example: records of 10, 25 and 5 give 40, so a player at 100 ends at 140. With no
            // records the sum stays 0.
            var totalNightExperience = 0f;

            foreach (var nightExperienceEntity in nightExperienceEntities)
            {
                totalNightExperience += nightExperienceEntity.nightExperience.value;
            }

            if (context.playerEntity.hasExperience)
            {
                context.playerEntity.ReplaceExperience(context.playerEntity.experience.value + totalNightExperience);
            }
            else
            {
                // A player with no experience component starts at the sum instead.
                context.playerEntity.AddExperience(totalNightExperience);
            }
        }
    }
}
