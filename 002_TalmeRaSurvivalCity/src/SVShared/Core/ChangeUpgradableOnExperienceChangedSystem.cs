/*
 * Sets the isUpgradable flag from experience. The flag is true only while an entity has both
 * Experience and MaxExperience and its experience has reached the maximum; otherwise it is false.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class ChangeUpgradableOnExperienceChangedSystem : Entitas.ReactiveSystem<CoreEntity> {

        public ChangeUpgradableOnExperienceChangedSystem(CoreContext coreContext) : base(coreContext) {
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context) {
            // The AllOf group loses an entity when either component is removed, and collecting
            // Removed lets that clear the flag.
            return context.CreateCollector(
                CoreMatcher.AllOf(
                    CoreMatcher.Experience,
                    CoreMatcher.MaxExperience
                ).AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity) {
            // Accepts every entity, because removed entities must still reach Execute to have the
            // flag cleared.
            return true; 
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if(!entity.hasExperience || !entity.hasMaxExperience) {
                    entity.isUpgradable = false;
                    continue;
                }

                // For example, experience 100 with max 100 gives true, and 99 gives false.
                entity.isUpgradable = entity.experience.value >= entity.maxExperience.value;
            }
        }
    }
}
