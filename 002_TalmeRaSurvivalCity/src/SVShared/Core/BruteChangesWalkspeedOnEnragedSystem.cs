/*
 * When a brute becomes Enraged, adds a BaseMultiply walk-speed modifier to the brute itself, using
 * the walkSpeedMultiplier stored on Enraged.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteChangesWalkspeedOnEnragedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private readonly IWalkSpeedStatService walkSpeedStatService;

        public BruteChangesWalkspeedOnEnragedSystem(CoreContext coreContext, IWalkSpeedStatService walkSpeedStatService) :
            base(coreContext)
        {
            this.context = coreContext;
            this.walkSpeedStatService = walkSpeedStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Enraged);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Each add or replace of Enraged that passes here stacks a new modifier. The first-hit
            // group leaves out brutes with Enrage or Enraged, so the systems here enrage a brute
            // only once.
            return entity.isBrute && entity.hasEnraged && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The modifier goes on the brute entity. The cooldown system instead targets the
                // entity equipped by the brute.
                walkSpeedStatService.CreateWalkSpeedStatModifier(context, entity, StatModifierType.BaseMultiply,
                    entity.enraged.walkSpeedMultiplier);
            }
        }
    }
}
