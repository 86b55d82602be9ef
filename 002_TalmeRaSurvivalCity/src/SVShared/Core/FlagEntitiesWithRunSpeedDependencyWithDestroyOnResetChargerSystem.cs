/*
 * When an entity gets ResetCharger, this finds the stat modifier entity whose RunSpeedDependency
 * holds that entity's id and flags it Destroy. That modifier is the one tied to the charger when
 * running started.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagEntitiesWithRunSpeedDependencyWithDestroyOnResetChargerSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public FlagEntitiesWithRunSpeedDependencyWithDestroyOnResetChargerSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.ResetCharger);

        protected override bool Filter(CoreEntity entity) => 
            entity.isResetCharger;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var statModifier = coreContext.GetEntityWithRunSpeedDependency(entity.id.value);
                // A charger reset before it ever ran has no modifier, so a null lookup is skipped.
                if(statModifier != null)
                {
                    statModifier.isDestroy = true;
                }
            }
        }
    }
}
