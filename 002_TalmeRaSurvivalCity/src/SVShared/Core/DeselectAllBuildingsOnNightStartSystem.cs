/*
 * When a night begins, every selected building loses its selection. The trigger is the Night
 * component being added, and the whole selected-buildings group is cleared.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class DeselectAllBuildingsOnNightStartSystem : ReactiveSystem<CoreEntity>
    {
        IGroup<CoreEntity> selectedBuildingsGroup;

        public DeselectAllBuildingsOnNightStartSystem(CoreContext coreContext) : base(coreContext)
        {
            selectedBuildingsGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.Selected));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Night);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // A snapshot array is taken because clearing Selected takes each building out of the
            // group being iterated.
            var buildings = selectedBuildingsGroup.GetEntities();

            foreach (var building in buildings)
            {
                building.isSelected = false;
            }
        }
    }
}
