using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// The confirm-by-currency system comes before the cancel system, so a skip paid for in the
	/// same frame is removed before cancel runs.
	/// </summary>
	public class SkipTimeFeature : Feature
	{
		public SkipTimeFeature(
			ActionContext actionContext, 
			UIContext uiContext,
			CommandContext commandContext,
			CoreContext coreContext,
			MetaContext metaContext,
			IUtcTimeService utcTimeService, 
			IGameTimeService gameTimeService,
			ICurrenciesAndResourcesService currenciesAndResourcesService)
		{
			Add(new TrySkipTimeByCurrencyOnSkipTimeByCurrencyActionSystem(actionContext, uiContext, commandContext, coreContext, metaContext, utcTimeService, gameTimeService, currenciesAndResourcesService));
			Add(new RemoveSkipTimeActionOnCancelSkipTimeActionSystem(actionContext, uiContext));
		}
	}
}
