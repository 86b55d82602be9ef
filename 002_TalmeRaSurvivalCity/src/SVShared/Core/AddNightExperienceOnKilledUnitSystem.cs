using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Adds the experience a killed unit gives on death to the night experience of the entity
    /// credited with the kill, one entry per entity, for the win's experience awards.
    /// </summary>
    public class AddNightExperienceOnKilledUnitSystem : ReactiveSystem<CoreEntity>
    {
        readonly StatisticsContext statisticsContext;

        public AddNightExperienceOnKilledUnitSystem(CoreContext coreContext, StatisticsContext statisticsContext) : base(coreContext)
        {
            this.statisticsContext = statisticsContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.KilledBy);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasKilledBy && entity.hasExperienceOnDeath;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var targetId = entity.killedBy.instigatorId;
                var nightExperienceEntity = statisticsContext.GetEntityWithNightExperience(targetId);
                if (nightExperienceEntity != null)
                {
                    nightExperienceEntity.ReplaceNightExperience(nightExperienceEntity.nightExperience.value + entity.experienceOnDeath.experience, targetId);
                }
                else
                {
                    nightExperienceEntity = statisticsContext.CreateEntity();
                    nightExperienceEntity.AddNightExperience(entity.experienceOnDeath.experience, targetId);
                    // Each night counts on its own, as the other night records do.
                    nightExperienceEntity.isDestroyOnStartDay = true;
                    nightExperienceEntity.isDestroyOnStartNight = true;
                }
            }
        }
    }
}
