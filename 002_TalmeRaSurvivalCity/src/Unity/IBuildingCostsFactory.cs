/*
 * Updates building costs across the UI and core contexts. It starts from the initial costs and the
 * assigned survivor, and the currency and stat calculation services are passed in.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IBuildingCostsFactory
	{
		void UpdateCostsForBuilding(UIContext uIContext, CoreContext coreContext, Costs initialCosts, SurvivorId assignedSurvivorId, ICurrenciesAndResourcesService currenciesAndResourcesService, IStatCalculationService statCalculationService);
	}
}
