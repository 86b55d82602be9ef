/*
 * Clears the input context's focused core entity whenever a UI entity gains or replaces its
 * RushBuildingInfo component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RemoveFocusCoreEntityOnRushBuildingInfoSystem : ReactiveSystem<UIEntity>
    {
        private readonly InputContext inputContext;
        public RemoveFocusCoreEntityOnRushBuildingInfoSystem(
            UIContext uiContext,
            InputContext inputContext
        ) : base(uiContext)
        {
            this.inputContext = inputContext;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RushBuildingInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Requires a focus to exist, so Execute only runs when there is a component to remove.
            return entity.hasRushBuildingInfo && this.inputContext.hasFocusCoreEntity;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One removal serves the whole batch, however many UI entities were collected.
            inputContext.RemoveFocusCoreEntity();
        }
    }
}
