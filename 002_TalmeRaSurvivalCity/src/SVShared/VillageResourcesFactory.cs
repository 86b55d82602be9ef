/*
 * Creates the single village resources entity from two ResourceConfig values. One gives the
 * current amount of each of the seven resources, and the other gives each resource's storage
 * limit. The entity depends on the village entity, which must already exist in the context.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public class VillageResourcesFactory : IVillageResourcesFactory
	{
		public VillageResourcesFactory()
		{
		}

		public CoreEntity CreateVillageResources(CoreContext coreContext, ResourceConfig currentResources, ResourceConfig totalStorage)
		{
			var villageResourcesEntity = coreContext.CreateEntity();

			// Linking the entity to the village through a Dependency component ties it to the
			// village entity's id.
			villageResourcesEntity.AddDependency(coreContext.villageEntity.id.value);
			villageResourcesEntity.isVillageResources = true;

			// Each resource is stored as a pair: the current amount from currentResources and the
			// Max* cap from totalStorage. For example, ammo 40 with a storage of 100 becomes
			// Ammo(40) and MaxAmmo(100).
			villageResourcesEntity.AddAmmo(currentResources.ammo);
			villageResourcesEntity.AddMaxAmmo(totalStorage.ammo);

			villageResourcesEntity.AddWire(currentResources.wire);
			villageResourcesEntity.AddMaxWire(totalStorage.wire);

			villageResourcesEntity.AddFood(currentResources.food);
			villageResourcesEntity.AddMaxFood(totalStorage.food);

			villageResourcesEntity.AddMetal(currentResources.metal);
			villageResourcesEntity.AddMaxMetal(totalStorage.metal);

			villageResourcesEntity.AddStone(currentResources.stone);
			villageResourcesEntity.AddMaxStone(totalStorage.stone);

			villageResourcesEntity.AddWood(currentResources.wood);
			villageResourcesEntity.AddMaxWood(totalStorage.wood);

			villageResourcesEntity.AddWeaponParts(currentResources.weaponParts);
			villageResourcesEntity.AddMaxWeaponParts(totalStorage.weaponParts);

			return villageResourcesEntity;
		}
	}
}
