/*
 * Entitas initialize system that sets the input context's remaining simulation time to 0.0 once,
 * when the systems are initialized, so nothing is carried over.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeRemainingSimulationTimeSystem : IInitializeSystem
    {
        private readonly InputContext context;

        public InitializeRemainingSimulationTimeSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetRemainingSimulationTime(0.0f);
        }
    }
}
