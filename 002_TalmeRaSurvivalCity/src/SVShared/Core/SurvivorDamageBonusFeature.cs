/*
 * Wires the survivor damage bonus systems. Both removal systems are added before the two creation
 * systems, so the reactive unequip cleanup executes first in each cycle. The stat-to-bonus sync
 * feature comes last.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDamageBonusFeature : Feature
    {
        public SurvivorDamageBonusFeature(CoreContext coreContext, IDamageBonusStatService accuracyStatService)
        {
            Add(new SurvivorDamageBonusRemovedSystem(coreContext));
            Add(new RemoveSurvivorDamageBonusEffectWhenEquippedByRemoved(coreContext));

            Add(new SurvivorDamageBonusAddedSystem(coreContext, accuracyStatService));
            Add(new UpdateSurvivorDamageBonusEffectWhenEquippedByAdded(coreContext, accuracyStatService));
            
            Add(new SurvivorDamageBonusStatFeature(coreContext));
        }
    }
}
