/*
 * Sets the input context's CanFocusUnits flag once at startup. FocusUnitsThatAreTappedSystem
 * requires this flag before it queues any focus command.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeWithCanFocusUnitsSystem
        : IInitializeSystem
    {
        private InputContext inputContext;

        public InitializeWithCanFocusUnitsSystem(InputContext inputContext)
        {
            this.inputContext = inputContext;
        }

        public void Initialize()
        {
            inputContext.isCanFocusUnits = true;
        }
    }
}
