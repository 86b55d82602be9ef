/*
 * Entitas initialize system that sets the input context's client time scale to 1.0 once, when the
 * systems are initialized.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class InitializeClientTimeScaleSystem : IInitializeSystem
    {
        private readonly InputContext context;

        public InitializeClientTimeScaleSystem(InputContext inputContext)
        {
            context = inputContext;
        }

        public void Initialize()
        {
            context.SetClientTimeScale(1.0f);
        }
    }
}
