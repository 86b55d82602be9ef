/*
 * Restores a brute to full health at the moment it becomes Enraged.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class BruteRegainsHealthOnEnragedSystem : ReactiveSystem<CoreEntity>
    {
        public BruteRegainsHealthOnEnragedSystem(CoreContext coreContext) : base(coreContext) { }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Enraged);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Brutes without Health or MaxHealth, and dead brutes, are skipped.
            return entity.isBrute &&
                entity.hasEnraged &&
                entity.hasHealth &&
                entity.hasMaxHealth &&
                !entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Health is set to MaxHealth outright rather than raised by an amount: for
                // example, 40 of 200 becomes 200.
                entity.ReplaceHealth(entity.maxHealth.value);
            }
        }
    }
}
