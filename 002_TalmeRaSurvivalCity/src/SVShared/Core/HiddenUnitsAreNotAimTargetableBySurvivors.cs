/*
 * Takes away the aim-targetable-by-survivors flag from units as soon as they are hidden while
 * carrying it. Together with the system that restores the flag when Hidden is removed, this means
 * survivors cannot aim at hidden units.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HiddenUnitsAreNotAimTargetableBySurvivors : ReactiveSystem<CoreEntity>
    {
        public HiddenUnitsAreNotAimTargetableBySurvivors(CoreContext coreContext)
            : base(coreContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // All three must hold at once; the entity is collected when the last of them becomes
            // true.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Unit,
                    CoreMatcher.AimTargetableBySurvivors,
                    CoreMatcher.Hidden    
                )
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Hidden and the flag are checked again, since either may have changed between
            // collection and execution.
            return entity.isHidden && entity.isAimTargetableBySurvivors;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.isAimTargetableBySurvivors = false;
            }
        }
    }
}
