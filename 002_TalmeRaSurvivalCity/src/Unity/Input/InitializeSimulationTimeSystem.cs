/*
 * Entitas initialize system that sets the input context's simulation time to 0.0 once, when the
 * systems are initialized, as its starting value.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeSimulationTimeSystem : IInitializeSystem
    {
        private readonly InputContext context;

        public InitializeSimulationTimeSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetSimulationTime(0.0f);
        }
    }
}
