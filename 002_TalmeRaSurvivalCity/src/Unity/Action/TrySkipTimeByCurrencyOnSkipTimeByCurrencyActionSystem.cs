using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Pays to jump game time forward to the target in the pending skip request.
	/// </summary>
	public class TrySkipTimeByCurrencyOnSkipTimeByCurrencyActionSystem : ReactiveSystem<ActionEntity>
	{
		private readonly ActionContext actionContext;
		private readonly UIContext uiContext;
		private readonly CommandContext commandContext;
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;
		private readonly IUtcTimeService utcTimeService;
		private readonly IGameTimeService gameTimeService;
		private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

		public TrySkipTimeByCurrencyOnSkipTimeByCurrencyActionSystem(
			ActionContext actionContext, 
			UIContext uiContext,
			CommandContext commandContext,
			CoreContext coreContext,
			MetaContext metaContext,
			IUtcTimeService utcTimeService, 
			IGameTimeService gameTimeService,
			ICurrenciesAndResourcesService currenciesAndResourcesService)
			: base(actionContext)
		{
			this.actionContext = actionContext;
			this.uiContext = uiContext;
			this.coreContext = coreContext;
			this.commandContext = commandContext;
			this.metaContext = metaContext;
			this.utcTimeService = utcTimeService;
			this.gameTimeService = gameTimeService;
			this.currenciesAndResourcesService = currenciesAndResourcesService;
		}

		protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
		{
			return context.CreateCollector(ActionMatcher.AllOf(
				ActionMatcher.SkipTimeByCurrencyAction,
				ActionMatcher.Active));
		}

		protected override bool Filter(ActionEntity entity)
		{
			return entity.isActive && entity.isSkipTimeByCurrencyAction && uiContext.hasSkipTimeAction;
		}

		protected override void Execute(List<ActionEntity> entities)
		{
			foreach (var entity in entities) {
				long now = utcTimeService.NowInSeconds;
				// Current game time is the number of seconds since the day started, clamped to
				// GameTime.MaxSeconds, which keeps the int cast within range. For example, a start
				// of 1000 and now 1500 gives 500 seconds into the day.
				GameTime currentGameTime = new GameTime(coreContext.date.day, (int)System.Math.Min(now - coreContext.date.startUtcSeconds, GameTime.MaxSeconds));
				// The skip length is the target minus the current time. For example, a target of
				// 800 total seconds against a current 500 gives 300 seconds to skip.
				long skipForTime = uiContext.skipTimeAction.targetGameTime.TotalSeconds - currentGameTime.TotalSeconds;
				// The price depends on that length and is read from meta balance data.
				Costs costs = gameTimeService.GetCostsForTimeSkipAmount(skipForTime, metaContext);

				if (currenciesAndResourcesService.CanAfford(costs)) {
					// The command carries the computed current time along with the skip length.
					commandContext.CreateEntity().AddSkipTimeCommand(currentGameTime, skipForTime);
					// The pending skip is removed only on success. On failure it stays, so the
					// player can retry after buying gold.
					uiContext.RemoveSkipTimeAction();
				}
				else {
					// Opens the shop on the treasure category with its gold section, the same way
					// an unaffordable rush does.
					actionContext.CreateEntity().AddOpenShopMenuAction(ShopMenuCategoryItemType.Treasure);
					actionContext.CreateEntity().isShopMenuGoldAction = true;
				}
			}
		}
	}
}
