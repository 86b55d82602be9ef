/*
 * Groups the affordability systems. Seven systems each watch one currency or resource and raise a
 * context-wide update flag, the next system rechecks every cost entity when that flag appears, and
 * the last one rechecks only the entities whose costs were added or replaced.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CostsFeature : Feature
    {
        public CostsFeature(CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new MarkCostsAffordableUpdateWhenPlayerGoldChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageAmmoChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageFoodChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageMetalChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageStoneChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageWireChangesSystem(coreContext));
            Add(new MarkCostsAffordableUpdateWhenVillageWoodChangesSystem(coreContext));
            // Comes after the seven flag setters, so a flag raised earlier in the same pass is
            // collected here.
            Add(new UpdateAllCostsAffordableSystem(coreContext, currenciesAndResourcesService));
            Add(new MarkChangedCostsAffordableSystem(coreContext, currenciesAndResourcesService));
        }
    }
}
