/*
 * Rolls for a critical hit on damage entities when their CritDamage component is added, using an
 * injected random-number service so the roll can be replaced. A win adds CriticalHit with the
 * CritDamage multiplier.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CalculateCriticalHitOnCritDamageAddedToDamageEntitySystem : ReactiveSystem<CoreEntity>
    {
        IRandomNumberService randomNumberService;

        public CalculateCriticalHitOnCritDamageAddedToDamageEntitySystem(
            CoreContext coreContext,
            IRandomNumberService randomNumberService
        ) : base(coreContext)
        {
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.CritDamage);
        }

        /// <summary>
        /// Requiring Damage limits the roll to damage entities. Projectiles and hits also receive
        /// CritDamage but are never rolled here.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return
                entity.hasCritDamage
                && entity.hasDamage
            ;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The comparison is strict. With a chance of 0.25, a roll of 0.2 is a crit, while
                // a roll of 0.25 or 0.3 is not.
                if (entity.critDamage.chance > randomNumberService.GetRandomBetweenZeroAndOne())
                {
                    // If a CriticalHit is already present, for example one copied from the
                    // projectile hit, it is kept and its multiplier wins.
                    if (!entity.hasCriticalHit)
                        entity.AddCriticalHit(entity.critDamage.multiplier);
                }
            }
        }
    }
}
