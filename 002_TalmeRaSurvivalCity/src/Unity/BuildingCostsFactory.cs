/*
 * Works out the costs shown for a building and stores them in the UI context. The base costs go
 * through GetRequired on the currencies-and-resources service. When a survivor is assigned, the
 * stat calculation service first adjusts the base costs. The UI then receives both the required
 * result and the base costs that were used.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity {
	public class BuildingCostsFactory : IBuildingCostsFactory{

		public BuildingCostsFactory()
		{
		}

		public void UpdateCostsForBuilding (UIContext uiContext, CoreContext coreContext, Costs initialCosts, SurvivorId assignedSurvivorId, ICurrenciesAndResourcesService currenciesAndResourcesService, IStatCalculationService statCalculationService) {
			Costs calculatedCosts = currenciesAndResourcesService.GetRequired (initialCosts);

			// SurvivorId.Empty means no survivor is assigned, so the given base costs are used
			// unchanged.
			if(assignedSurvivorId != SurvivorId.Empty)
			{
				initialCosts = statCalculationService.CalculateBuildCosts (coreContext, initialCosts, assignedSurvivorId);
				calculatedCosts = currenciesAndResourcesService.GetRequired(initialCosts);
			}
			else
			{
				calculatedCosts = currenciesAndResourcesService.GetRequired (initialCosts);
			}

			uiContext.ReplaceCostsForBuildingInfo (calculatedCosts, initialCosts);
		}
	}
}
