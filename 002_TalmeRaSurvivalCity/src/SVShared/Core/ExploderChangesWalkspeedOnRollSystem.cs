/*
 * Changes an exploder's speed when it starts rolling. For each living exploder that gains a Roll
 * component, the walk-speed service creates a BaseMultiply stat modifier using the multiplier
 * stored on that Roll.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ExploderChangesWalkspeedOnRollSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private readonly IWalkSpeedStatService walkSpeedStatService;

        public ExploderChangesWalkspeedOnRollSystem(CoreContext coreContext, IWalkSpeedStatService walkSpeedStatService) : base(coreContext)
        {
            this.context = coreContext;
            this.walkSpeedStatService = walkSpeedStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
            => context.CreateCollector(CoreMatcher.Roll);

        protected override bool Filter(CoreEntity entity) => 
            entity.isExploder && entity.hasRoll && !entity.isDead;

        protected override void Execute(List<CoreEntity> exploders)
        {
            foreach (var exploder in exploders)
            {
                // A new modifier is created each time Roll is added or replaced. The returned
                // modifier is not stored or tagged here.
                walkSpeedStatService.CreateWalkSpeedStatModifier(context, exploder, StatModifierType.BaseMultiply, exploder.roll.walkSpeedMultiplier);
            }
        }
    }
}
