/*
 * Clears the input focus when a core entity loses its BuildingPrototype component. It is added
 * before the focusing system, so a prototype swapped within one frame ends up focused on the new
 * entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InputUnfocusRemovedBuildingPrototypesSystem : ReactiveSystem<CoreEntity>
    {
        private InputContext context;

        public InputUnfocusRemovedBuildingPrototypesSystem(CoreContext coreContext, InputContext inputContext) : base(coreContext)
        {
            this.context = inputContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BuildingPrototype.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Requiring an existing focus keeps RemoveFocusCoreEntity from running when nothing is
            // focused. Entities that regained the component are skipped.
            return !entity.hasBuildingPrototype && context.hasFocusCoreEntity;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The focus is cleared whatever entity it points at, and only once per batch.
            this.context.RemoveFocusCoreEntity();
        }
    }
}
