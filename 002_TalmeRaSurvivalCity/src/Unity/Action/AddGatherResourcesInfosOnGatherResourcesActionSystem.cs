/*
 * For each active gather-resource action, looks up the target building in the core context by id.
 * It then creates a new UI entity with gather-resources info built from that building's id and
 * template id.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddGatherResourcesInfosOnGatherResourcesActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;
        private CoreContext coreContext;

        public AddGatherResourcesInfosOnGatherResourcesActionSystem(ActionContext actionContext, UIContext uiContext, 
            CoreContext coreContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.GatherResourceAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasGatherResourceAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This assumes the id resolves to an entity with building and building template
                // components, since the result is read directly.
                var buildingEntity = coreContext.GetEntityWithId(entity.gatherResourceAction.coreEntityId);

                // A fresh UI entity is created per action, so two actions in one batch produce two
                // info entities.
                UIEntity gatherResourcesInfoEntity = uiContext.CreateEntity();

                gatherResourcesInfoEntity.AddGatherResourcesInfo(buildingEntity.building.buildingId, buildingEntity.buildingTemplate.templateId);
            }
        }
    }
}
