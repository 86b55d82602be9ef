/*
 * Creates a consumable slot entity for a class, recording the level it is granted for.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IConsumableSlotFactory
    {
        CoreEntity Create(CoreContext coreContext, MetaContext metaContext, ConsumableSlotId consumableSlotId, ConsumableClass consumableClass, int grantedForLevel);
    }
}
