/*
 * Registers the system that reacts to new mercenary responses by raising the survivor-unlock wait
 * flag.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class MercenariesFeature : Feature
    {
        public MercenariesFeature(UIContext uiContext, CommandContext commandContext)
        {
            Add(new CreateWaitForSurvivorUnlockScreenCloseActionOnNewMercenaryResponseInitializeSystem(uiContext, commandContext));
        }
    }
}
