/*
 * When an entity loses EquippedBy, this finds the survivor damage bonus effect recorded for it as
 * the weapon. It strips the effect component from that entity and flags it for destruction, so the
 * unequipped item no longer receives the survivor's multiplier.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveSurvivorDamageBonusEffectWhenEquippedByRemoved : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;

        public RemoveSurvivorDamageBonusEffectWhenEquippedByRemoved(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.EquippedBy.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The collected entity no longer has EquippedBy, so only isEnabled is checked; a
            // destroyed entity is not enabled and is skipped.
            return entity.isEnabled;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // Null means no effect was ever attached to this weapon, so there is nothing to
                // clear.
                CoreEntity statEffectEntity = context.GetEntityWithSurvivorDamageBonusEffectForWeapon(e.id.value);
                if (statEffectEntity != null)
                {
                    // The component is removed before flagging so the effect lookups no longer
                    // find this entity in the same frame.
                    statEffectEntity.RemoveSurvivorDamageBonusEffect();
                    statEffectEntity.isDestroy = true;
                }
            }
        }
    }
}
