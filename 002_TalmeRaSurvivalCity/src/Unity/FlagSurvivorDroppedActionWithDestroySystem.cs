/*
 * Every UI entity that gains a survivor-dropped action is flagged for destruction after it has
 * been collected.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity {
	public class FlagSurvivorDroppedActionWithDestroySystem : ReactiveSystem<UIEntity> {
		public FlagSurvivorDroppedActionWithDestroySystem(UIContext uiContext)
			: base(uiContext) {
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDroppedAction);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Filter runs again at execute time, so an action removed after collection is not
			// flagged.
			return entity.hasSurvivorDroppedAction;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				entity.isDestroy = true;
			}
		}
	}
}
