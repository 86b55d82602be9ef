/*
 * Creates a weapon prototype entity that carries only the weapon id and template id. It is
 * attached to the survivor named in the config.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public class WeaponPrototypeFactory : IWeaponPrototypeFactory
	{
		public WeaponPrototypeFactory()
		{
		}

		public CoreEntity Create(CoreContext coreContext, WeaponId weaponId, WeaponConfig weaponConfig)
		{
			// The equipping survivor must already exist in the context, because its id is read
			// directly and there is no fallback to the village.
			var bySurvivorEntity = coreContext.GetEntityWithSurvivor(weaponConfig.equippedBySurvivorId);
			var weaponPrototypeEntity = coreContext.CreateEntity();
			weaponPrototypeEntity.AddSurvivorWeaponPrototype(weaponId, weaponConfig.templateId);
			weaponPrototypeEntity.AddEquippedBy(bySurvivorEntity.id.value);
			weaponPrototypeEntity.AddChildOf(bySurvivorEntity.id.value);
			weaponPrototypeEntity.AddDependency(bySurvivorEntity.id.value);

			return weaponPrototypeEntity;
		}
	}
}
