/*
 * Closes the world map when an active close-world-map action appears, by flagging the unique world
 * map UI entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class CloseWorldmapActionSystem : ReactiveSystem<ActionEntity>
	{
		private ActionContext context;
		private readonly UIContext uiContext;

		public CloseWorldmapActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseWorldmapAction, ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			// Checking hasWorldmapUI here guarantees that the unique entity exists when Execute
			// reads it.
			return entity.isActive && entity.isCloseWorldmapAction && this.uiContext.hasWorldmapUI;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			// Every collected action has the same effect, so the list is not walked and flagging
			// once is enough.
			this.uiContext.worldmapUIEntity.isDestroy = true;
		}
	}
}
