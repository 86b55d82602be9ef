/*
 * Runs the charged-phase systems in order: reset handling first, then entering ChargedState, then
 * the damage bonus for a newly charged charger.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Meta;
using UnityEngine;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChargedFeature : Feature
    {
        public ChargedFeature(CoreContext coreContext, MetaContext metaContext, IDamageBonusStatService damageBonusStatService)
        {
            Add(new RemoveChargedStateOnResetChargerSystem(coreContext));
            // Reacts to the same ResetCharger batch, destroying the damage-bonus modifier tied to
            // the charger.
            Add(new FlagEntitiesWithChargedDependencyWithDestroyOnResetChargerSystem(coreContext));
            Add(new AddChargedStateToChargerOnZeroRemainingAccelerationToMaxSpeedTimeSystem(coreContext));
            // Comes after the entry system, so a ChargedState set in this pass is picked up at
            // once.
            Add(new CreateDamageBonusModifierOnChargedStateSystem(coreContext, metaContext, damageBonusStatService)); 

        }
    }
}
