/*
 * Holds the start-of-night systems, which here only clear building selection.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class NightStartFeature : Feature
    {
        public NightStartFeature(CoreContext coreContext)
        {
            Add(new DeselectAllBuildingsOnNightStartSystem(coreContext));
        }
    }
}
