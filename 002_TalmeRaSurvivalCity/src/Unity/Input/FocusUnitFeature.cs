/*
 * Sets the flag that allows unit focusing at startup, then turns taps on units into focus
 * commands. The initialize system must run first, or the focus system's filter rejects every tap.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.Input;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class FocusUnitFeature : Feature
    {
        public FocusUnitFeature(InputContext inputContext, CoreContext coreContext, CommandContext commandContext)
        {
            Add(new InitializeWithCanFocusUnitsSystem(inputContext));
            Add(new FocusUnitsThatAreTappedSystem(inputContext, coreContext, commandContext));
        }
    }
}
