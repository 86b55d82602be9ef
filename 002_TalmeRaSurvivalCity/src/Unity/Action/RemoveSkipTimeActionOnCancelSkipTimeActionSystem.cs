using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Cancelling drops the pending skip request. The filter ignores the action when there is no
	/// pending request.
	/// </summary>
	public class RemoveSkipTimeActionOnCancelSkipTimeActionSystem : ReactiveSystem<ActionEntity>
	{
		private readonly UIContext uiContext;

		public RemoveSkipTimeActionOnCancelSkipTimeActionSystem(ActionContext actionContext, UIContext uiContext)
			: base(actionContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(
				ActionMatcher.CancelSkipTimeAction,
				ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.isCancelSkipTimeAction && uiContext.hasSkipTimeAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			// Runs once per batch, because the pending skip is a singleton.
			uiContext.RemoveSkipTimeAction();
		}
	}
}
