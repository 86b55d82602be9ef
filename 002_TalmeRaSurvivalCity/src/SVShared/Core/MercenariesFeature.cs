/*
 * Groups the mercenary systems under one Feature; it adds the system that releases hired
 * mercenaries whose survivors are destroyed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class MercenariesFeature : Feature
    {
        public MercenariesFeature(CoreContext coreContext)
        {
            Add(new MercenariesAreNoLongerHiredWhenDestroySystem(coreContext));
        }
    }
}
