/*
 * Flags a touch as aimed at UI. When TouchStart is added and ITouchInput reports its finger over
 * UI, the entity gets TargetUI, which makes TryToAssignNewTouchEventToCoreEntitySystem skip it.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class TryToAssignNewTouchEventToUISystem : ReactiveSystem<InputEntity>
	{
		ITouchInput touchInput;

		public TryToAssignNewTouchEventToUISystem (InputContext inputContext, ITouchInput touchInput) : base(inputContext)
		{
			this.touchInput = touchInput;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.TouchStart);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasTouchStart && entity.hasTouch && touchInput.IsTouchOverUI(entity.touch.fingerId);
		}

		protected override void Execute (List<InputEntity> entities)
		{
			foreach (var entity in entities)
			{
				entity.hasTargetUI = true;
			}
		}
    }
}
