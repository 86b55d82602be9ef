/*
 * Gives the aim-targetable-by-survivors flag back to units once they stop being hidden. This
 * undoes the system that removes the flag when a unit is hidden.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UnitsThatAreNotHiddenAnymoreBecomeAimTargetableBySurvivors : ReactiveSystem<CoreEntity>
    {
        public UnitsThatAreNotHiddenAnymoreBecomeAimTargetableBySurvivors(CoreContext coreContext)
            : base(coreContext) 
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Removed() on this group collects an entity when it stops being both a unit and
            // hidden, so losing Unit also collects it.
            return context.CreateCollector(CoreMatcher
                .AllOf(
                    CoreMatcher.Unit,
                    CoreMatcher.Hidden)
                .Removed()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Keeps only units whose Hidden was cleared and which do not already have the flag, so
            // an entity that only lost Unit gets nothing.
            return entity.isUnit && !entity.isHidden && !entity.isAimTargetableBySurvivors;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                entity.isAimTargetableBySurvivors = true;
            }
        }
    }
}
