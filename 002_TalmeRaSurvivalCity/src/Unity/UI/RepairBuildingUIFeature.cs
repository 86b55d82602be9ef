/*
 * A feature whose constructor adds no systems, so executing it does nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RepairBuildingUIFeature : Feature
    {
        public RepairBuildingUIFeature(UIContext uiContext)
        {

        }
    }
}
