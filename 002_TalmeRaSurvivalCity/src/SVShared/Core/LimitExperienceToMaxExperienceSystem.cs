/*
 * Caps experience at MaxExperience whenever either value is added or replaced on an entity that
 * holds both.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class LimitExperienceToMaxExperienceSystem : Entitas.ReactiveSystem<CoreEntity> {

        public LimitExperienceToMaxExperienceSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context) {
            // Because the group needs both components, lowering MaxExperience also triggers the
            // clamp.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Experience,
                    CoreMatcher.MaxExperience
                )
            );
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasExperience && entity.hasMaxExperience; 
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
               // Strictly greater: 120 with max 100 becomes 100, while exactly 100 is left alone
               // and raises no further replacement.
               if(entity.experience.value > entity.maxExperience.value) {
                   entity.ReplaceExperience(entity.maxExperience.value);
               }
            }
        }
    }
}
