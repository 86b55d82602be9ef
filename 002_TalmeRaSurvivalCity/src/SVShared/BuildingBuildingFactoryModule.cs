/*
 * Turns a saved config for a standing building into the core components of its entity, mixing
 * per-save state from BuildingConfig (template, health, storage, last harvest) with per-template
 * balance values (class, group, shapes, damage weaknesses, triggerable effect). Condition accepts
 * a config only when its build, destroy and repair end times are all GameTime.Zero. It does not
 * check upgradeEndTime, so a config with an upgrade running also passes. Build sets the identity
 * components before the class check that reads them back. A shape whose size or radius is zero is
 * not added at all.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildingBuildingFactoryModule: IBuildingFactoryModule
    {
        public BuildingBuildingFactoryModule() { }
        
        /// <summary>
        /// True only when no construction, destruction or repair time is recorded; the components
        /// and survivor-spots modules use the same three checks.
        /// </summary>
        public bool Condition(BuildingConfig buildingConfig)
        {
            return buildingConfig.buildEndTime == GameTime.Zero
                && buildingConfig.destroyTime == GameTime.Zero
                && buildingConfig.repairEndTime == GameTime.Zero;
        }

        public CoreEntity Build(CoreEntity buildingEntity, CoreContext coreContext, BuildingId buildingId, BuildingConfig buildingConfig, BuildingBalanceValues buildingBalanceValues)
        {
            buildingEntity.isMortal = true;
            buildingEntity.isGatherableResource = buildingBalanceValues.meta.isGatherable;
            buildingEntity.ReplaceBuilding(buildingId, buildingBalanceValues.meta.buildingClass);
            buildingEntity.ReplaceBuildingTemplate(buildingConfig.templateId);
            buildingEntity.ReplaceBuildingGroup(buildingBalanceValues.meta.buildingGroup);
            buildingEntity.AddHealth(buildingConfig.health);
            // The flag compares the storage against ResourceConfig.Empty, while the storage
            // component itself is replaced even when it is empty.
            buildingEntity.isStorageBuilding = buildingConfig.storage != ResourceConfig.Empty;
            buildingEntity.ReplaceStorage(buildingConfig.storage);

            if (buildingBalanceValues.session.attackableWithoutSpots)
            {
                buildingEntity.AddAimTargetableByUnits(buildingEntity.id.value);
            }

            // Reads back the class stored by ReplaceBuilding above, so that call has to come
            // first.
            if (buildingEntity.building.buildingClass == BuildingClass.MainBuilding)
            {
                // Makes this building the context's main target, then gives the main-target holder
                // entity a dependency on the village entity.
                coreContext.ReplaceMainTarget(buildingEntity.id.value);
                coreContext.mainTargetEntity.ReplaceDependency(coreContext.villageEntity.id.value);
            }

            // With an empty asset path nothing is replaced, and whatever resource the entity
            // already had stays.
            if (buildingBalanceValues.view.resource.assetPath != string.Empty)
            {
                buildingEntity.ReplaceResource(buildingBalanceValues.view.resource.assetPath);
            }

            if (buildingBalanceValues.session.clickableAtNight)
            {
                buildingEntity.isSelectableAtNight = true;
            }

            // A zero hitbox size means the building gets no local hitbox; the light area below
            // follows the same rule with a zero radius.
            if (buildingBalanceValues.session.hitboxSize != Vector2.Zero)
            {
                buildingEntity.AddLocalHitbox(Shape2D.Rect(buildingBalanceValues.session.hitboxOffset, buildingBalanceValues.session.hitboxSize));
            }

            if (buildingBalanceValues.session.lightAreaRadius != 0)
            {
                buildingEntity.AddLocalLightArea(Shape2D.Circle(buildingBalanceValues.session.lightAreaOffset, buildingBalanceValues.session.lightAreaRadius));
            }
            
            // A non-zero collider size adds the rectangle collider and also marks the entity as a
            // static collider.
            if (buildingBalanceValues.session.boxColliderSize != Vector2.Zero)
            {
                buildingEntity.AddLocalCollider(
                    Shape2D.Rect(buildingBalanceValues.session.boxColliderOffset,
                        buildingBalanceValues.session.boxColliderSize));
                buildingEntity.isStaticCollider = true;
            }
    
            // isHarvestable is read here, not set, so it has to be on the entity already when
            // Build runs.
            if (buildingEntity.isHarvestable)
            {
                // A zero last-harvest time means the building was never harvested, so the entity
                // is only flagged to enter the growing state. Otherwise growth runs from the last
                // harvest to that time plus isHarvestableAfterSeconds; for example, a last harvest
                // of 100 with a value of 60 ends at 100 plus new GameTime(60).
                if (buildingConfig.lastHarvestedTime == GameTime.Zero)
                {
                    buildingEntity.isToGrowingState = true;
                }
                else
                {
                    buildingEntity.AddGrowingState(buildingConfig.lastHarvestedTime, (buildingConfig.lastHarvestedTime + new GameTime(buildingBalanceValues.meta.isHarvestableAfterSeconds)));
                }
            }

            // Each modifier becomes the weakness component for its damage type, carrying its
            // multiplier; damage types not listed in the switch are skipped.
            foreach (var damageTypeModificator in buildingBalanceValues.session.damageTypeModificators)
            {
                switch (damageTypeModificator.damageType)
                {
                    case DamageType.Default: buildingEntity.AddDamageWeaknessNormal(damageTypeModificator.dmgMultiplier); break;
                    case DamageType.Fire: buildingEntity.AddDamageWeaknessFire(damageTypeModificator.dmgMultiplier); break;
                    case DamageType.Electro: buildingEntity.AddDamageWeaknessElectro(damageTypeModificator.dmgMultiplier); break;
                    case DamageType.Explosive: buildingEntity.AddDamageWeaknessExplosive(damageTypeModificator.dmgMultiplier); break;
                    case DamageType.Acid: buildingEntity.AddDamageWeaknessAcid(damageTypeModificator.dmgMultiplier); break;
                    case DamageType.Hail: buildingEntity.AddDamageWeaknessHail(damageTypeModificator.dmgMultiplier); break;
                }
            }
            
            // Marks the building as an effect trigger and gives it the configured maximum trigger
            // count and whether that count is infinite.
            if (buildingBalanceValues.meta.hasTriggerableEffect)
            {
                buildingEntity.isEffectTrigger = true;
                buildingEntity.isTriggerableInfiniteAmount = buildingBalanceValues.meta.triggerableEffect.infiniteAmount;
                buildingEntity.AddTriggerableAmount(buildingBalanceValues.meta.triggerableEffect.maxAmount);
            }

            return buildingEntity;
        }
    }
}
