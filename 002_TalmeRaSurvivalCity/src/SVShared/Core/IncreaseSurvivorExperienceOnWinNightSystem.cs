/*
 * On a win, gives each night-experience record to the survivor it names. The record's target id is
 * resolved in the core context, and its value is added to that survivor's experience, which is
 * created if missing.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class IncreaseSurvivorExperienceOnWinNightSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;
        readonly IGroup<StatisticsEntity> nightExperienceGroup;

        public IncreaseSurvivorExperienceOnWinNightSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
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
            return entity.isWin;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var nightExperienceEntities = nightExperienceGroup.GetEntities();

            foreach (var nightExperienceEntity in nightExperienceEntities)
            {
                var targetId = nightExperienceEntity.nightExperience.targetId;
                var survivor = context.GetEntityWithId(targetId);

                // Records whose target no longer exists or is not a survivor are skipped, so their
                // experience is not awarded to anyone here.
                if (survivor == null || survivor.hasSurvivor == false)
                {
                    continue;
                }

                if (survivor.hasExperience)
                {
                    // Records add up: records of 5 and 7 for one survivor raise its experience by
                    // 12.
                    survivor.ReplaceExperience(survivor.experience.value + nightExperienceEntity.nightExperience.value);
                }
                else
                {
                    survivor.AddExperience(nightExperienceEntity.nightExperience.value);
                }
            }
        }
    }
}
