/*
 * Turns each active finish-building action into two world-space reward displays on the UI context,
 * one for player XP and one for survivor XP. Each display is built by the injected factory.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCollectableResourceInfoOnFinishBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        private ICollectableResourceFactory collectableResourceFactory;

        public CreateCollectableResourceInfoOnFinishBuildingActionSystem(ActionContext actionContext, UIContext uiContext, ICollectableResourceFactory collectableResourceFactory) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.collectableResourceFactory = collectableResourceFactory;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFinishBuildingAction;
        }

        /// <summary>
        /// The factory is called twice per action with the same amount, position and height. For
        /// example, an amount of 50 gives a PlayerXP display of 50 and a SurvivorXP display of 50
        /// at the same spot. Three actions in one batch give six displays.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                collectableResourceFactory.CreateWorldSpaceCollectableResourceInfo(uiContext, RewardObjectType.PlayerXP,
                    entity.finishBuildingAction.amount,
                    entity.finishBuildingAction.worldPosition,
                    entity.finishBuildingAction.height);
                
                collectableResourceFactory.CreateWorldSpaceCollectableResourceInfo(uiContext, RewardObjectType.SurvivorXP,
                    entity.finishBuildingAction.amount,
                    entity.finishBuildingAction.worldPosition,
                    entity.finishBuildingAction.height);
            }
        }
    }
}
