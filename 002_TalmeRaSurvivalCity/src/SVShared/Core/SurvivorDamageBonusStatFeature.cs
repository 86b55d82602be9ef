/*
 * Holds the one system that writes the survivor damage bonus stat's value back to its owner.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SurvivorDamageBonusStatFeature : Feature
    {
        public SurvivorDamageBonusStatFeature(CoreContext coreContext)
        {
            Add(new SurvivorDamageBonusStatChangedSystem(coreContext));
        }
    }
}
