/*
 * Sets the input context's time to zero once, at Entitas initialization, so timing starts from a
 * known value.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeTimeSystem : IInitializeSystem
    {
        private InputContext context;

        public InitializeTimeSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetTime(0f);
        }
    }
}
