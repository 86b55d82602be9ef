/*
 * Runs the focus systems in order. Dead units lose focus first; then, on a focus command, every
 * old focus is cleared before the named unit is focused.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class FocusFeature : Feature
    {
        public FocusFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new UnfocusDeadUnitsSystem(coreContext));
            Add(new UnfocusUnitsWhenNewUnitIsFocusedSystem(commandContext, coreContext));
            Add(new FocusUnitSystem(commandContext, coreContext));
        }
    }
}
