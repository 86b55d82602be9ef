using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Groups the systems that keep the damage bonus stat up to date.
    /// </summary>
    public class DamageBonusStatFeature : Feature
    {
        public DamageBonusStatFeature(CoreContext coreContext)
        {
            Add(new DamageBonusStatChangedSystem(coreContext));
        }
    }
}
