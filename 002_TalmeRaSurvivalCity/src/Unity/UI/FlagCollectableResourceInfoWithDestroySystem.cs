/*
 * Marks every collectable resource info entity for destroy in the execution after it is added. The
 * filter rechecks the component in case it was removed in between.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FlagCollectableResourceInfoWithDestroySystem : ReactiveSystem<UIEntity>
	{
		public FlagCollectableResourceInfoWithDestroySystem(UIContext uiContext) : base(uiContext)
		{
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.CollectableResourceInfo);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasCollectableResourceInfo;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				entity.isDestroy = true;
			}
		}
	}
}
