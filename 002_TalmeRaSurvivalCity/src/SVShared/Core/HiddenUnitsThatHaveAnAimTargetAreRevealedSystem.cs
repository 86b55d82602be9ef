/*
 * Reveals a hidden entity as soon as it has an aim target, so aiming at something gives away the
 * aimer's hiding.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HiddenUnitsThatHaveAnAimTargetAreRevealedSystem : ReactiveSystem<CoreEntity>
    {
        public HiddenUnitsThatHaveAnAimTargetAreRevealedSystem(CoreContext coreContext)
            : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collected once both hold together, whichever of the two came last.
            return context.CreateCollector(CoreMatcher
            .AllOf(
            CoreMatcher.AimTarget,
            CoreMatcher.Hidden));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasAimTarget && entity.isHidden;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // For units, clearing Hidden is what the restoring system reacts to, making them
                // aim-targetable by survivors again.
                entity.isHidden = false;
            }
        }
    }
}
