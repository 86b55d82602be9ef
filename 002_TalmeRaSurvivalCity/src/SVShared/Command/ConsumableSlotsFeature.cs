namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of the consumable slots: a move, sent to the backend by the client messenger,
    /// becomes an equip that changes the slots. Slots are loaded and synced by LoadVillageFeature,
    /// and unlocked by the core ConsumableSlotsFeature.
    /// </summary>
    public class ConsumableSlotsFeature : Feature
    {
        public ConsumableSlotsFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new EquipConsumableInSlotOnMoveConsumableInSlotSystem(commandContext));
            Add(new EquipConsumableInSlotSystem(commandContext, coreContext));
        }
    }
}
