/*
 * Opens the rush-building UI when a rush-building info entity appears. Execute ignores the
 * collected entities: it sets the unique UI flag and adds to that unique UI entity a dependency on
 * the unique rush-building info entity's id, so a batch of several infos is handled once.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CreateRushBuildingUIOnRushBuildingInfoSystem : ReactiveSystem<UIEntity>
    {
        readonly UIContext uiContext;

        public CreateRushBuildingUIOnRushBuildingInfoSystem(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.RushBuildingInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasRushBuildingInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            uiContext.isRushBuildingUI = true;
            uiContext.rushBuildingUIEntity.AddDependency(uiContext.rushBuildingInfoEntity.id.value);
        }
    }
}
