/*
 * Copies a computed stat back onto its owner. When a stat entity holds both Stat and
 * SurvivorDamageBonusStat, the owner named by its target id has SurvivorDamageBonus replaced with
 * the stat's current value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDamageBonusStatChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public SurvivorDamageBonusStatChangedSystem(CoreContext coreContext)
            : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Stat, CoreMatcher.SurvivorDamageBonusStat));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStat && entity.hasSurvivorDamageBonusStat;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity e in entities)
            {
                // The target is the owner id written when the stat was created.
                var ownerEntity = context.GetEntityWithId(e.survivorDamageBonusStat.target);
                // The owner may already be gone; in that case the value is dropped.
                if (ownerEntity != null)
                {
                    // Replace is used because the owner normally already holds
                    // SurvivorDamageBonus; it also adds the component when missing.
                    ownerEntity.ReplaceSurvivorDamageBonus(e.stat.value);
                }
            }
        }
    }
}
