/*
 * Removes max health whenever health is removed, so an entity never keeps a cap with no health to
 * apply it to. The same file also groups the four hide and reveal systems into one feature, in the
 * order they run.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveMaxHealthOnHealthRemovedSystem : ReactiveSystem<CoreEntity>
    {
        public RemoveMaxHealthOnHealthRemovedSystem(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Health.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips entities that got health back before the batch ran, and entities without a max
            // health. This keeps RemoveMaxHealth from being called on a missing component.
            return !entity.hasHealth && entity.hasMaxHealth;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.RemoveMaxHealth();
            }
        }
    }
}

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Order: first strip the flag from hidden units, then reveal units that aim or are hit, then
    /// give the flag back to units that are no longer hidden.
    /// </summary>
    public class HiddenFeature : Feature
    {
        public HiddenFeature(CoreContext coreContext)
        {
            Add(new HiddenUnitsAreNotAimTargetableBySurvivors(coreContext));
            Add(new HiddenUnitsThatHaveAnAimTargetAreRevealedSystem(coreContext));
            Add(new HiddenUnitsThatTakeDamageAreRevealedSystem(coreContext));
            Add(new UnitsThatAreNotHiddenAnymoreBecomeAimTargetableBySurvivors(coreContext));
        }
    }
}
