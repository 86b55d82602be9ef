/*
 * Opens the upgrade-building UI when an upgrade-building info entity appears, by setting the
 * unique UI flag and giving that entity a dependency on the unique info entity's id. The context
 * is kept in a field named context, which the parameter of the same name shadows inside
 * GetTrigger.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateUpgradeBuildingUIOnUpgradeBuildingInfoSystem : ReactiveSystem<UIEntity>
	{
		UIContext context;

		public CreateUpgradeBuildingUIOnUpgradeBuildingInfoSystem(UIContext uiContext) : base(uiContext)
		{
            context = uiContext;
		}

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.UpgradeBuildingInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasUpgradeBuildingInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            context.isUpgradeBuildingUI = true;
            context.upgradeBuildingUIEntity.AddDependency(context.upgradeBuildingInfoEntity.id.value);
        }
    }
}
