/*
 * Turns the touches reported each frame by ITouchInput into input entities keyed by finger id.
 * Touch holds the latest position and time, TouchStart is added once when the entity is created,
 * TouchDrag holds the movement since the previous update, and TouchEnd marks release. Every time
 * stamp comes from the input context's Time rather than from the touch source. A first pass ends
 * touches missing from the report, and a second pass applies each reported state.
 */
using Entitas;
using System;
using TalmeRa.SurvivalCity.Unity;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class TouchInputSystem : IExecuteSystem
	{
		InputContext context;
		ITouchInput touchInput;

		/// <summary>
		/// This group holds all entities with Touch. It is copied to an array before the second
		/// pass creates or changes entities.
		/// </summary>
		Entitas.IGroup<InputEntity> touchGroup;

		public TouchInputSystem(InputContext inputContext, ITouchInput touchInput)
		{
			context = inputContext;
			this.touchInput = touchInput;
			touchGroup = inputContext.GetGroup(InputMatcher.Touch);
		}

		public void Execute ()
		{
			var touches = touchInput.Touches;
			var touchEntities = touchGroup.GetEntities();

			for (int i = 0; i < touchEntities.Length; i++)
			{
                InputEntity touchEntity = touchEntities[i];

				// A finger missing from the report gets TouchEnd at its last known screen position
				// and the current time, unless it already has one. This way a touch lost without
				// an Ended state still finishes.
				if(Array.Exists(touches, touch => touch.TouchId == touchEntity.touch.fingerId) == false)
				{
					if(touchEntity.hasTouchEnd == false)
					{
						touchEntity.AddTouchEnd(touchEntity.touch.screenPosition, context.time.value);
					}
				}
			}

			foreach (ITouchInfo touch in touches)
			{
				switch (touch.TouchState)
				{
					case TouchState.Began:
						// A Began for a finger that already has an entity reuses that entity.
						// Stale TouchEnd and TouchDrag are stripped and Touch is refreshed, but
						// TouchStart keeps its earlier value.
						InputEntity startedTouchEntity = context.GetEntityWithTouch(touch.TouchId);

						if(startedTouchEntity != null)
						{
							if(startedTouchEntity.hasTouchEnd)
							{
								startedTouchEntity.RemoveTouchEnd();
							}
							if(startedTouchEntity.hasTouchDrag)
							{
								startedTouchEntity.RemoveTouchDrag();
							}
							startedTouchEntity.ReplaceTouch(touch.TouchId, touch.ScreenPosition, context.time.value);
						}
						else
						{
							startedTouchEntity = context.CreateEntity();
							startedTouchEntity.AddTouch(touch.TouchId, touch.ScreenPosition, context.time.value);
							startedTouchEntity.AddTouchStart(touch.ScreenPosition, context.time.value);
						}
						break;
					case TouchState.Ended:
						InputEntity endedTouchEntity = context.GetEntityWithTouch(touch.TouchId);
						if(endedTouchEntity != null)
						{
							endedTouchEntity.AddTouchEnd(touch.ScreenPosition, context.time.value);
						}	
						break;
					case TouchState.Moved:
						InputEntity movedTouchEntity = context.GetEntityWithTouch(touch.TouchId);
						if(movedTouchEntity != null)
						{
							// The delta is taken from the previous Touch before it is replaced.
							// Moving from (10,20) at time 1.0 to (14,23) at 1.1 adds a drag of
							// (4,3) over about 0.1.
							movedTouchEntity.AddTouchDrag(touch.ScreenPosition - movedTouchEntity.touch.screenPosition, context.time.value - movedTouchEntity.touch.time);
							movedTouchEntity.ReplaceTouch(touch.TouchId, touch.ScreenPosition, context.time.value);
						}	
						break;
					case TouchState.Stayed:
						InputEntity stayedTouchEntity = context.GetEntityWithTouch(touch.TouchId);
						if(stayedTouchEntity != null)
						{
							// A stayed touch refreshes its position and time without adding a
							// drag.
							stayedTouchEntity.ReplaceTouch(touch.TouchId, touch.ScreenPosition, context.time.value);
						}	
						break;
				}
			}
		}
	}
}
