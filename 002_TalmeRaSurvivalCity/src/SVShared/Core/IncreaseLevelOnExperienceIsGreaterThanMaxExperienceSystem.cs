/*
 * Levels an entity up when its experience reaches its maximum. The maximum is subtracted from
 * experience, and Level is incremented, or added at 1 if absent.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class IncreaseLevelOnExperienceIsGreaterThanMaxExperienceSystem : Entitas.ReactiveSystem<CoreEntity> {

        public IncreaseLevelOnExperienceIsGreaterThanMaxExperienceSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector(
                CoreMatcher.Experience
            );
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasExperience && entity.hasMaxExperience; 
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
               if(entity.experience.value >= entity.maxExperience.value) {
                   // Keeps the surplus: 130 with max 100 leaves 30. The replacement is collected
                   // for the next run, so 250 takes two runs and gains one level in each.
                   entity.ReplaceExperience(entity.experience.value - entity.maxExperience.value);

                   if (entity.hasLevel) {
                       entity.ReplaceLevel(entity.level.value + 1);
                   } else {
                       // An entity without Level counts as level 0, so its first level-up gives 1.
                       entity.AddLevel(1);
                   }
               }
            }
        }
    }
}
