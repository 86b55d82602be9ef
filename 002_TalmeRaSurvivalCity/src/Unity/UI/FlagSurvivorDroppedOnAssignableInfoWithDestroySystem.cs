/*
 * Flags every entity that gains SurvivorDroppedOnAssignableInfo with Destroy, so each such drop
 * event is marked for removal after one pass.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FlagSurvivorDroppedOnAssignableInfoWithDestroySystem: ReactiveSystem<UIEntity>
	{
		/// <summary>
		/// No context is stored, because Execute only touches the collected entities.
		/// </summary>
		public FlagSurvivorDroppedOnAssignableInfoWithDestroySystem(UIContext uiContext) : base(uiContext)
		{
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDroppedOnAssignableInfo);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDroppedOnAssignableInfo;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				entity.isDestroy = true;
			}
		}
	}
}
