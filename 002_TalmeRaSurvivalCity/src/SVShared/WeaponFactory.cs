/*
 * Creates weapon entities from the weapon balance values stored in the meta context. Each public
 * entry point looks up those values by template id and throws MissingBalanceValuesException when
 * they are missing. All combat weapons are built by the shared private Create, which adds the
 * weapon, ammo, magazine, accuracy, crit, noise and total cooldown components. The public methods
 * then attach ownership through EquippedBy, ChildOf and Dependency components. Player weapons also
 * go through CreatePlayerWeapon, which adds the ids, selection and upgrade-level components.
 * CreateWeaponTemplate builds placeholder entities that have no weapon stats.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public class WeaponFactory : IWeaponFactory
	{
		/// <summary>
		/// Called once for each weapon that Create builds, so that the weapon gets its total
		/// cooldown stat.
		/// </summary>
		private readonly ITotalCooldownStatService totalCooldownStatService;

		public WeaponFactory(ITotalCooldownStatService totalCooldownStatService)
		{
			this.totalCooldownStatService = totalCooldownStatService;
		}

		/// <summary>
		/// Rebuilds a saved weapon using the upgrade level taken from its config.
		/// </summary>
		public CoreEntity Create(CoreContext coreContext, MetaContext metaContext, WeaponId weaponId, WeaponConfig weapon)
		{
			var weaponEntity = CreatePlayerWeapon(coreContext, metaContext, weaponId, weapon.templateId, weapon);

			// If the stored survivor can be found, the weapon is attached to that survivor.
			// Otherwise it becomes an unequipped weapon that depends on the village entity.
			var srvEntity = coreContext.GetEntityWithSurvivor(weapon.equippedBySurvivorId);
			if (srvEntity != null)
			{
				weaponEntity.AddEquippedBy(srvEntity.id.value);
				weaponEntity.AddChildOf(srvEntity.id.value);
				weaponEntity.AddDependency(srvEntity.id.value);
			}
			else
			{
				weaponEntity.AddDependency(coreContext.villageEntity.id.value);
			}

			return weaponEntity;
		}

		public CoreEntity CreateNew(CoreContext coreContext, MetaContext metaContext, TemplateId templateId)
		{
			// Takes the next free id from the context's weapon index and advances the index by
			// one. For example, with an index of 7 the new weapon gets WeaponId 7 and the index
			// becomes 8. The new weapon starts at the upgrade level given in its balance values.
			var weaponId = new WeaponId(coreContext.weaponIndex.value);
			coreContext.ReplaceWeaponIndex(weaponId.value + 1);

			var weaponEntity = CreatePlayerWeapon(coreContext, metaContext, weaponId, templateId);
			weaponEntity.AddDependency(coreContext.villageEntity.id.value);
			return weaponEntity;
		}

		public CoreEntity CreateDefaultWeapon(CoreContext coreContext, MetaContext metaContext, CoreEntityId ownerId, TemplateId templateId)
		{
			var metaEntity = metaContext.GetEntityWithWeaponBalanceValues(templateId);
			if (metaEntity == null)
			{
				throw new MissingBalanceValuesException(templateId);
			}

			var weaponBalanceValues = metaEntity.weaponBalanceValues.values;

			// Default weapons are built at upgrade level 0 with isDefaultWeapon set, so they get
			// no max upgrade level or upgrade stats components. They are always attached to the
			// owner that is passed in.
			var defaultWeaponEntity = Create(coreContext, weaponBalanceValues, true, 0);

			defaultWeaponEntity.AddWeaponTemplate(templateId);
			defaultWeaponEntity.AddWeaponType(weaponBalanceValues.weaponTypeId);
			defaultWeaponEntity.isDefaultWeapon = true;
			defaultWeaponEntity.AddEquippedBy(ownerId);
			defaultWeaponEntity.AddChildOf(ownerId);
			defaultWeaponEntity.AddDependency(ownerId);

			return defaultWeaponEntity;
		}

		private CoreEntity CreatePlayerWeapon(CoreContext coreContext, MetaContext metaContext, WeaponId weaponId,  TemplateId templateId, WeaponConfig weaponConfig = null)
		{
			var metaEntity = metaContext.GetEntityWithWeaponBalanceValues(templateId);
			if (metaEntity == null)
			{
				throw new MissingBalanceValuesException(templateId);
			}

			var weaponBalanceValues = metaEntity.weaponBalanceValues.values;
			// With no config, the upgrade level comes from the balance values. With a config, the
			// saved level is used. The same level is used both to choose the projectile in Create
			// and for CurrentWeaponUpgradeLevel.
			var weaponEntity = Create(coreContext, weaponBalanceValues, false, (weaponConfig == null) ? weaponBalanceValues.upgradeLevel : weaponConfig.upgradeLevel);
			weaponEntity.AddSurvivorWeapon(weaponId, templateId);
			weaponEntity.AddPlayerWeapon(weaponId);
			weaponEntity.isSelectable = true;
			weaponEntity.AddSelectedLayer(SelectedLayerType.Weapons);
			weaponEntity.isSelectableAtDay = true;
			weaponEntity.AddWeaponTemplate(templateId);
			weaponEntity.AddWeaponType(weaponBalanceValues.weaponTypeId);
			if (weaponConfig == null)
			{
				weaponEntity.AddCurrentWeaponUpgradeLevel(weaponBalanceValues.upgradeLevel);
			}
			else
			{
				weaponEntity.AddCurrentWeaponUpgradeLevel(weaponConfig.upgradeLevel);
			}

			return weaponEntity;
		}

		// This method is used to create equipped weapons template as well as weapon
		// templates for the weapon switching.
		public CoreEntity CreateWeaponTemplate(CoreContext coreContext, MetaContext metaContext, TemplateId templateId)
		{
			var metaEntity = metaContext.GetEntityWithWeaponBalanceValues(templateId);
			if (metaEntity == null)
			{
				throw new MissingBalanceValuesException(templateId);
			}

			var weaponBalanceValues = metaEntity.weaponBalanceValues.values;
			// The entity only gets selection, template and type components plus the placeholder
			// flag. It gets no Weapon, ammo or cooldown components, and no owner is set.
			var weaponTemplateEntity = coreContext.CreateEntity();
			weaponTemplateEntity.isSelectable = true;
			weaponTemplateEntity.AddSelectedLayer(SelectedLayerType.Weapons);
			weaponTemplateEntity.isSelectableAtDay = true;
			weaponTemplateEntity.AddWeaponTemplate(templateId);
			weaponTemplateEntity.AddWeaponType(weaponBalanceValues.weaponTypeId);
			weaponTemplateEntity.isWeaponPlaceholder = true;

			// Every survivor's balance values are checked. The placeholder is marked as a default
			// weapon if any survivor's default weapon template id equals this template's value.
			var survivorBalanceValueEntities = metaContext.GetGroup(MetaMatcher.SurvivorBalanceValues).GetEntities();
			foreach (var currSurvivor in survivorBalanceValueEntities)
			{
				var currSurvivorDefaultWeask = currSurvivor.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
				if (currSurvivorDefaultWeask == templateId.value)
				{
					weaponTemplateEntity.isDefaultWeapon = true;
				}
			}
			return weaponTemplateEntity;
		}

		public CoreEntity CreateEquippedWeapon(CoreContext coreContext, MetaContext metaContext, CoreEntityId ownerId, TemplateId templateId)
		{
			var metaEntity = metaContext.GetEntityWithWeaponBalanceValues(templateId);
			if (metaEntity == null)
			{
				throw new MissingBalanceValuesException(templateId);
			}

			var weaponBalanceValues = metaEntity.weaponBalanceValues.values;

			// Equipped weapons use the upgrade level from their balance values and skip the
			// upgrade components, in the same way as default weapons.
			var defaultWeaponEntity = Create(coreContext, weaponBalanceValues, true, weaponBalanceValues.upgradeLevel);
			defaultWeaponEntity.AddChildOf(ownerId);
			defaultWeaponEntity.AddDependency(ownerId);
			defaultWeaponEntity.AddEquippedBy(ownerId);

			// Create always adds Ammo, AmmoPerNight and Magazine, so these components are present
			// here. The replace and the two removals therefore find what they expect. The ammo
			// value of -1 overwrites the value that Create set.
			defaultWeaponEntity.ReplaceAmmo(-1);
			defaultWeaponEntity.RemoveAmmoPerNight();
			defaultWeaponEntity.RemoveMagazine();

			return defaultWeaponEntity;
		}

		private CoreEntity Create(CoreContext coreContext, WeaponBalanceValues weaponBalanceValues, bool isDefaultWeapon, int upgradeLevel)
		{
			var newEntity = coreContext.CreateEntity();
			var projectileTemplateId = TemplateId.Empty;

			// Every projectile entry whose level is at most upgradeLevel + quality - 1 is taken,
			// and later entries overwrite earlier ones. For example, with upgradeLevel 2, quality
			// 1 and entry levels 1, 3 and 2, the effective level is 2, so entry 1 and then entry 3
			// (level 2) are taken, and entry 3 wins. If no entry matches, the projectile template
			// stays Empty.
			for (int i = 0; i < weaponBalanceValues.projectileLevelValues.Length; i++)
			{
				if (upgradeLevel + weaponBalanceValues.quality - 1 >= weaponBalanceValues.projectileLevelValues[i].level)
				{
					projectileTemplateId = weaponBalanceValues.projectileLevelValues[i].projectileTemplateId;
				}
			}

			newEntity.AddWeapon(
				weaponBalanceValues.weaponTypeId,
				new ProjectileInfo
				{
					damageInfo = new DamageInfo
					{
						damage = weaponBalanceValues.damage,
						damageModificators = weaponBalanceValues.unitModificators,
						damageType = weaponBalanceValues.damageType,
						canDamageFlying = weaponBalanceValues.canDamageFlying
					},
					projectileSpeed = weaponBalanceValues.projectileSpeed,
					areaOfEffect = weaponBalanceValues.areaOfEffect,
					pierce = weaponBalanceValues.pierce,
					projectileTemplateId = projectileTemplateId
				},
				weaponBalanceValues.range,
				weaponBalanceValues.cooldown,
				weaponBalanceValues.effectAngle,
				weaponBalanceValues.delay,
				weaponBalanceValues.snipeTarget,
				weaponBalanceValues.possibleTargets,
				weaponBalanceValues.quality
			);

			newEntity.AddAmmo(500);

			// Only non-default weapons get the max upgrade level and upgrade stats components.
			if (!isDefaultWeapon)
			{
				newEntity.AddMaxWeaponUpgradeLevel(weaponBalanceValues.maxUpgradeLevel);
				newEntity.AddWeaponUpgradeStats(weaponBalanceValues.upgradeValues);
			}

			// The per-shot cooldown range is optional. It is added only when it exists and at
			// least one of its bounds is positive, so a range with both bounds at 0 is treated as
			// absent.
			if (weaponBalanceValues.perShotCooldown != null)
			{
				if (weaponBalanceValues.perShotCooldown.min > 0 || weaponBalanceValues.perShotCooldown.max > 0)
				{
					newEntity.AddPerShotTotalCooldownRange(weaponBalanceValues.perShotCooldown.min, weaponBalanceValues.perShotCooldown.max);
				}
			}

			// perShotBuildingTargets must not be null, because Count is read without a check.
			if (weaponBalanceValues.perShotBuildingTargets.Count > 0)
				newEntity.AddPerShotBuildingTarget(weaponBalanceValues.perShotBuildingTargets);

			newEntity.AddAmmoPerNight(weaponBalanceValues.ammoPerDay);

			AddAccuracyToEntity(weaponBalanceValues, newEntity);

			AddCritToEntity(weaponBalanceValues, newEntity);

			newEntity.AddMagazine(weaponBalanceValues.magazine.capacity, 30, weaponBalanceValues.magazine.reloadTime);

			// The weapon's base cooldown is passed to the service, which creates the total
			// cooldown stat for this entity.
			totalCooldownStatService.CreateTotalCooldownStat(coreContext, newEntity, weaponBalanceValues.cooldown);

			newEntity.isCanMakeNoise = weaponBalanceValues.canMakeNoise;
			newEntity.AddMakeNoiseShape(weaponBalanceValues.makeNoiseShape.CreateShape2D());

			return newEntity;
		}

		private static void AddCritToEntity(WeaponBalanceValues weaponBalanceValues, CoreEntity weaponEntity)
		{
			// The crit type decides which of three crit components is added. Any other
			// AttackStateType adds no crit component.
			switch (weaponBalanceValues.crit.critType)
			{
				case AttackStateType.OnProjectile:
					weaponEntity.AddCritProjectile(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
					break;
				case AttackStateType.OnProjectileHit:
					weaponEntity.AddCritProjectileHit(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
					break;
				case AttackStateType.OnApplyDamage:
					weaponEntity.AddCritDamage(weaponBalanceValues.crit.chance, weaponBalanceValues.crit.multiplier);
					break;
			}
		}

		private static void AddAccuracyToEntity(WeaponBalanceValues weaponBalanceValues, CoreEntity weaponEntity)
		{
			// The accuracy type chooses the component in the same way as for crit. Any other type
			// leaves the weapon without an accuracy component.
			switch (weaponBalanceValues.accuracy.accuracyType)
			{
				case AttackStateType.OnProjectile:
					weaponEntity.AddAccuracyProjectile(weaponBalanceValues.accuracy.value);
					break;
				case AttackStateType.OnProjectileHit:
					weaponEntity.AddAccuracyProjectileHit(weaponBalanceValues.accuracy.value);
					break;
				case AttackStateType.OnApplyDamage:
					weaponEntity.AddAccuracyDamage(weaponBalanceValues.accuracy.value);
					break;
			}
		}
	}
}
