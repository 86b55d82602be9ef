namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the consumable slots (equip, unequip, move, swap). Registers no systems:
    /// the first commit holds no system that handles these commands in the command context; slots
    /// are loaded and synced by LoadVillageFeature, and unlocked by the core ConsumableSlotsFeature.
    /// </summary>
    public class ConsumableSlotsFeature : Feature
    {
        public ConsumableSlotsFeature(CommandContext commandContext, CoreContext coreContext)
        {
        }
    }
}
