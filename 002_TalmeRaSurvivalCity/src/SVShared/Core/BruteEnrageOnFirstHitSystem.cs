/*
 * Starts a delayed enrage on a living brute the first time non-missed damage targets it. Each
 * Damage entity is matched by target id against brutes that have neither Enrage nor Enraged. A
 * match adds Enrage, which holds the tick at which it takes effect and the two multipliers from
 * meta enrageBalanceValues. BruteEnrageToEnragedTickSystem later turns it into Enraged. The group
 * leaves out both components, so a brute cannot be enraged again while either one is present.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteEnrageOnFirstHitSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        private IGroup<CoreEntity> bruteGroup;
        private ITickTimeConverter tickTimeConverter;
        private readonly MetaContext metaContext;

        public BruteEnrageOnFirstHitSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.context = coreContext;
            this.metaContext = metaContext;
            //Is alive and doesnt already have an active enrage
            bruteGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Brute)
                .NoneOf(CoreMatcher.Dead, CoreMatcher.Enrage, CoreMatcher.Enraged));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            //Listen on damage created
            return context.CreateCollector(CoreMatcher.Damage);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Misses are excluded, so a missed attack does not count as the first hit.
            return entity.hasDamage && !entity.isMiss;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The brute array is taken once, so a brute given Enrage by one damage entity stays in
            // it for the rest of the batch. The !hasEnrage check stops a second hit in the same
            // batch from calling AddEnrage again, which Entitas rejects when the component already
            // exists.
            var bruteEntities = bruteGroup.GetEntities();
            var bruteBalanceValues = metaContext.enrageBalanceValues;
            foreach (var damageEntity in entities)
            {
                foreach (var brute in bruteEntities)
                {
                    if (DamageIsForBrute(damageEntity, brute) && !brute.hasEnrage)
                    {
                        // The enrage tick is the current tick plus delayTicks: for example,
                        // CurrentTick 100 with delayTicks 30 gives 130. The multipliers are copied
                        // from meta at hit time.
                        brute.AddEnrage(context.tick.CurrentTick + bruteBalanceValues.delayTicks, bruteBalanceValues.walkSpeedMultiplier, bruteBalanceValues.weaponCooldownMultiplier);
                    }
                }
            }
        }

        private bool DamageIsForBrute(CoreEntity damage, CoreEntity brute)
        {
            // Only the target id is compared, so damage the brute deals to others is ignored.
            return damage.damage.targetEntityId == brute.id.value;
        }
    }
}
