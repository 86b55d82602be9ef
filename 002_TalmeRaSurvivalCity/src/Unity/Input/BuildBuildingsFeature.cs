/*
 * Groups the two systems that keep the input focus on the building prototype. Unfocusing on
 * removal is added first, so it runs before a new prototype takes the focus.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class BuildBuildingsFeature : Feature
    {
        public BuildBuildingsFeature(CoreContext coreContext, InputContext inputContext)
        {
            Add(new InputUnfocusRemovedBuildingPrototypesSystem(coreContext, inputContext));
            Add(new InputFocusBuildingPrototypesSystem(coreContext, inputContext));
        }
    }
}
