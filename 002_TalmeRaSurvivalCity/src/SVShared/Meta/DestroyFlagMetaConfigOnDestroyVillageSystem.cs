/*
 * When a core entity carrying a village component is flagged for destroy, this flags the meta
 * entity indexed under that village's id for destroy as well. The Entitas collector gathers
 * entities that enter the Village-and-Destroy group, and Execute handles them in batches.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    
    // ReSharper disable once CheckNamespace
    public class DestroyFlagMetaConfigOnDestroyVillageSystem : ReactiveSystem<CoreEntity> {

        private MetaContext metaContext;
        
        public DestroyFlagMetaConfigOnDestroyVillageSystem(MetaContext metaContext, CoreContext coreContext)
            : base(coreContext) {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Village, CoreMatcher.Destroy));
        }

        /// <summary>
        /// Entities are collected when they enter the group. This re-check drops any that lost
        /// either component before Execute runs.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasVillage && entity.isDestroy;
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach (var e in entities) {
                var villageId = e.village.villageId;
                var flagEntity = metaContext.GetEntityWithVillageId(villageId);
                // Villages with no meta entity under their id are skipped.
                if (flagEntity != null) {
                    flagEntity.isDestroy = true;
                }
            }
        }
    }
}
