/*
 * Groups the health systems. Damage is applied first, then health is limited, death is marked and
 * a killer is recorded, so each step sees the previous step's result.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HealthFeature : Feature
    {
        public HealthFeature(CoreContext coreContext, ICalculateDamageService applyUnitModificatorsService)
        {
            // The service passed in is the one that computes the damage amount.
            Add(new ApplyDamageToHealthSystem(coreContext, applyUnitModificatorsService));
            Add(new LimitHealthToMaxHealthSystem(coreContext));
            Add(new MortalEntitiesWithZeroOrLessHealthDieSystem(coreContext));
            Add(new AddKilledByToDeadUnitsSystem(coreContext));
            Add(new RemoveMaxHealthOnHealthRemovedSystem(coreContext));
        }
    }
}
