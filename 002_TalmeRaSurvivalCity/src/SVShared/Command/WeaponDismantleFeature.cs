/*
 * Runs both reactions to a remove-dismantled-weapon command in order: the Weapon component is
 * removed first, and then the same weapon is flagged for destruction.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class WeaponDismantleFeature : Feature
    {
        public WeaponDismantleFeature(CommandContext commandContext, CoreContext coreContext) : base()
        {
            Add(new RemoveWeaponFromEntityOnRemoveDismantledWeaponCommandSystem(commandContext, coreContext));
            Add(new FlagWeaponWithDestroyOnRemoveDismantledWeaponCommandSystem(commandContext, coreContext));
        }
    }
}
