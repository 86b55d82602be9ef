/*
 * Shows world-space collectable-resource info when a building is harvested. Each active harvest
 * action names a building entity id, which the system resolves in the core context before looking
 * up the building's balance values by template id. It then hands the harvest income, the
 * building's position and its height to the collectable-resource factory, which creates the info
 * in the UI context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateCollectableResourceInfoOnHarvestBuildingActionSystem : ReactiveSystem<ActionEntity>
    {
        private CoreContext coreContext;
        private UIContext uiContext;
        private MetaContext metaContext;
        private ICollectableResourceFactory collectableResourceFactory;

        public CreateCollectableResourceInfoOnHarvestBuildingActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, ICollectableResourceFactory collectableResourceFactory ) : base(actionContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.metaContext = metaContext;
            this.collectableResourceFactory = collectableResourceFactory;
        }
        
        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            // The same trigger also drives the confirm-harvest command system in the harvesting
            // feature, so one harvest action yields both the command and this visual info.
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.HarvestBuildingAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasHarvestBuildingAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var action in entities)
            {
                var buildingEntity = coreContext.GetEntityWithId(action.harvestBuildingAction.buildingEntityId);
                // Unknown building ids, and templates without balance values, are skipped; the
                // other actions in the batch are unaffected.
                if(buildingEntity == null) continue;
                
                var buildingBalanceValuesEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.buildingTemplate.templateId);
                if(buildingBalanceValuesEntity == null) continue;
                
                var position = buildingEntity.transform.value.Position;
                var height = buildingEntity.hasHeight ? buildingEntity.height.value : 0.0f;
                collectableResourceFactory.CreateWorldSpaceCollectableResourceInfo(uiContext, buildingBalanceValuesEntity.buildingBalanceValues.value.meta.harvestIncome, position, height);
            }
        }
    }
}
