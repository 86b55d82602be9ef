/*
 * On each tick, promotes every living brute whose Enrage tick has arrived to Enraged, carrying
 * both multipliers over, then removes Enrage.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteEnrageToEnragedTickSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        private IGroup<CoreEntity> bruteGroup;

        public BruteEnrageToEnragedTickSystem(CoreContext coreContext) : base(coreContext)
        {
            this.context = coreContext;

            bruteGroup = context.GetGroup(CoreMatcher.AllOf(CoreMatcher.Brute, CoreMatcher.Enrage).NoneOf(CoreMatcher.Dead));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Tick);
        }


        protected override bool Filter(CoreEntity entity)
        {
            // The tick entity serves only as the trigger. Execute walks the brute group, not the
            // list.
            return entity.hasTick;
        }


        protected override void Execute(List<CoreEntity> tickEntities)
        {
            var bruteEntities = bruteGroup.GetEntities();
            foreach (var brute in bruteEntities)
            {
                if (ReachedTickToGetEnraged(brute))
                {
                    // Enraged is added before Enrage is removed, so the brute always holds at
                    // least one of them and the first-hit group never picks it up in between.
                    brute.AddEnraged(brute.enrage.walkSpeedMultiplier, brute.enrage.attackCooldownMultiplier);
                    brute.RemoveEnrage();
                }
            }
        }

        private bool ReachedTickToGetEnraged(CoreEntity brute)
        {
            // The test uses >=, so a delay of zero or a skipped tick still fires. For example,
            // enrageTick 130 fires on the first run where CurrentTick is 130 or later.
            return context.tick.CurrentTick >= brute.enrage.enrageTick; 
        }
    }
}
