/*
 * Entitas initialize system that sets the input context's client time to zero once, when the
 * systems are initialized.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeClientTimeSystem : IInitializeSystem
    {
        private readonly InputContext context;

        public InitializeClientTimeSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetClientTime(0);
        }
    }
}
