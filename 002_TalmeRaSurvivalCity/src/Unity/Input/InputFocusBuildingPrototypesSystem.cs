/*
 * Moves the input focus to a core entity when it receives a BuildingPrototype component. The focus
 * is stored as a core entity id on the input context, so only one entity can hold it at a time.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InputFocusBuildingPrototypesSystem : ReactiveSystem<CoreEntity>
    {
        private InputContext context;

        public InputFocusBuildingPrototypesSystem(CoreContext coreContext, InputContext inputContext) : base(coreContext)
        {
            this.context = inputContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BuildingPrototype);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Drops entities that lost the component again before this system ran.
            return entity.hasBuildingPrototype;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // When several prototypes are added in one batch, only the last one in the collected
            // list keeps the focus.
            this.context.ReplaceFocusCoreEntity(entities[entities.Count - 1].id.value);
        }
    }
}
