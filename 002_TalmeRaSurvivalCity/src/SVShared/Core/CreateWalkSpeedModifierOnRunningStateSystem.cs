/*
 * Gives a charger that enters the running state its own walk-speed modifier. The modifier is
 * BaseMultiply with a factor of 1, so speed is unchanged at first. It is tagged with a
 * RunSpeedDependency on the charger's id, which lets the acceleration system look it up and raise
 * its factor, and lets the reset handling flag it for destruction.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateWalkSpeedModifierOnRunningStateSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IWalkSpeedStatService walkSpeedStatService;
        public CreateWalkSpeedModifierOnRunningStateSystem(CoreContext coreContext, IWalkSpeedStatService walkSpeedStatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.walkSpeedStatService = walkSpeedStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) =>
            context.CreateCollector(CoreMatcher.RunningState);

        protected override bool Filter(CoreEntity entity) => 
            entity.isRunningState &&
            entity.isCharger;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var walkSpeedModifier = walkSpeedStatService.CreateWalkSpeedStatModifier(coreContext, entity, StatModifierType.BaseMultiply, 1);
                // Without this dependency, GetEntityWithRunSpeedDependency cannot find the
                // modifier, and both later lookups by charger id would return null.
                walkSpeedModifier.AddRunSpeedDependency(entity.id.value);
            }
        }
    }
}
