/*
 * Wraps the single system that copies a crit-damage-bonus stat's value onto its target entity.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CritDamageBonusStatFeature : Feature
    {
        public CritDamageBonusStatFeature(CoreContext coreContext)
        {
            Add(new CritDamageBonusStatChangedSystem(coreContext));
        }
    }
}
