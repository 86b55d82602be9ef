/*
 * Shows world-space collectable-resource info when a gather action finishes. For each active
 * finish-gather action it finds the core entity by id and looks up that building's balance values
 * by building template id. It then passes the gather income, with the entity's position and
 * height, to the collectable-resource factory, which creates the info in the UI context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCollectableResourceInfoOnFinishGatherResourceActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        private CoreContext coreContext;
        private MetaContext metaContext;
        private ICollectableResourceFactory collectableResourceFactory;

        public CreateCollectableResourceInfoOnFinishGatherResourceActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, ICollectableResourceFactory collectableResourceFactory ) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.collectableResourceFactory = collectableResourceFactory;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.FinishGatherResourceAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFinishGatherResourceAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var coreEntity = coreContext.GetEntityWithId(action.finishGatherResourceAction.coreEntityId);
                // A missing core entity or missing balance values skips that action without
                // creating anything, so a stale id does not stop the rest of the batch.
                if (coreEntity == null) continue;

                var buildingBalanceValuesEntity = metaContext.GetEntityWithBuildingBalanceValues(coreEntity.buildingTemplate.templateId);
                if (buildingBalanceValuesEntity == null) continue;

                var position = coreEntity.transform.value.Position;
                // Entities without a height component fall back to a height of 0.
                var height = coreEntity.hasHeight ? coreEntity.height.value : 0.0f;

                collectableResourceFactory.CreateWorldSpaceCollectableResourceInfo(uiContext, buildingBalanceValuesEntity.buildingBalanceValues.value.meta.gatherIncome, position, height);
            }
        }
    }
}
