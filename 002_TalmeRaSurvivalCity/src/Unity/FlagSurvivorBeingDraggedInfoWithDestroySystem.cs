/*
 * When a UI entity gains a survivor-dropped action, this finds the drag-info UI entity indexed by
 * the same survivor id and flags it for destruction.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity {
	public class FlagSurvivorBeingDraggedInfoWithDestroySystem : ReactiveSystem<UIEntity> {
		private readonly UIContext uiContext;

		public FlagSurvivorBeingDraggedInfoWithDestroySystem(UIContext uiContext)
			: base(uiContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorDroppedAction);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSurvivorDroppedAction;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach(var entity in entities) {
				// The lookup is keyed by survivor id, so only the drag info of the dropped
				// survivor is touched.
				var infoEntity = uiContext.GetEntityWithSurvivorBeingDraggedInfo(entity.survivorDroppedAction.survivorId);
				// A drop with no matching drag info is skipped.
				if(infoEntity != null) {
					infoEntity.isDestroy = true;
				}
			}
		}
	}
}
