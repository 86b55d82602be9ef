/*
 * Applies an Enraged brute's weaponCooldownMultiplier to the entity it has equipped, as a
 * BaseMultiply modifier on that entity's total cooldown stat. The equipped entity is found through
 * EquippedBy, keyed by the brute's id.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteChangesWeaponCooldownOnEnragedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;
        private readonly ITotalCooldownStatService totalCooldownStatService;

        public BruteChangesWeaponCooldownOnEnragedSystem(CoreContext coreContext,
            ITotalCooldownStatService totalCooldownStatService) : base(coreContext)
        {
            this.context = coreContext;
            this.totalCooldownStatService = totalCooldownStatService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Enraged);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isBrute && entity.hasEnraged && !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var brute in entities)
            {
                // Only the entity equipped at the moment Enraged is added gets the modifier, and
                // this lookup is not repeated on later equips.
                var weaponEntity = context.GetEntityWithEquippedBy(brute.id.value);
                // A brute with nothing equipped is skipped, and no modifier is created for it.
                if (weaponEntity != null)
                {
                    totalCooldownStatService.CreateTotalCooldownStatModifier(context, weaponEntity,
                        StatModifierType.BaseMultiply, brute.enraged.weaponCooldownMultiplier);
                }
            }
        }
    }
}
