/*
 * Entitas initialize system that sets the input context's simulation time scale to a factor of 1.0
 * once, when the systems are initialized.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeSimulationTimeScaleSystem : IInitializeSystem
    {
        private readonly InputContext context;

        public InitializeSimulationTimeScaleSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetSimulationTimeScale(1.0f);
        }
    }
}
