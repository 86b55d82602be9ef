/*
 * Creates a consumable slot entity holding its id and the level that grants it, with a dependency
 * on the village entity.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class ConsumableSlotFactory : IConsumableSlotFactory
    {
        public ConsumableSlotFactory() { }

        public CoreEntity Create(CoreContext coreContext, MetaContext metaContext, ConsumableSlotId consumableSlotId, ConsumableClass consumableClass, int grantedForLevel)
        {
            var entity = coreContext.CreateEntity();
            entity.AddConsumableSlot(consumableSlotId);
            entity.AddDependency(coreContext.villageEntity.id.value);
            entity.AddConsumableSlotGrantedForLevel(grantedForLevel);
            return entity;
        }
    }
}
