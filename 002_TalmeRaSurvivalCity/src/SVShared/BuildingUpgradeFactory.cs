/*
 * Drives a building upgrade in two steps that share the entity's components. StartUpgrade reads
 * the NextUpgrade template id already on the entity, looks up that template's balance values, and
 * attaches the survivor, the experience reward and an Upgrade timer that starts at the current
 * game time. FinishUpgrade takes a BuildingConfig for the new level and rewrites the entity to
 * match its template. Stats are replaced, and each optional shape or component is either replaced
 * or removed when the new template lacks it, so nothing from the old level lingers. Survivor spot
 * entities are looked up by building id and index and reused, or created when missing.
 */
using TalmeRa.MetaCore;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildingUpgradeFactory : IBuildingUpgradeFactory
    {
        public BuildingUpgradeFactory() { }

        /// <summary>
        /// Needs a NextUpgrade component on the entity. Throws MissingBalanceValuesException,
        /// naming the survivor, when the next template has no balance values.
        /// </summary>
        public CoreEntity StartUpgrade(CoreContext context, MetaContext metaContext, CoreEntity buildingEntity, SurvivorId assignedSurvivorId, float experienceForFinishBuilding, long buildDurationSeconds)
        {
            var nextBuildingBalanceValues = metaContext.GetEntityWithBuildingBalanceValues(buildingEntity.nextUpgrade.nextBuildingTemplateId);
            if (nextBuildingBalanceValues == null)
            {
                throw new MissingBalanceValuesException(buildingEntity.nextUpgrade.nextBuildingTemplateId, "BuildingUpgradeFactory.StartUpgrade with assignedSurvivorId: " + assignedSurvivorId);
            }
            var buildingBalanceValues = nextBuildingBalanceValues.buildingBalanceValues.value;

            buildingEntity.AddExperienceForFinishBuilding(experienceForFinishBuilding);
            buildingEntity.AddAssignedSurvivor(assignedSurvivorId);
            // The timer runs from now to now plus the duration; for example, game time 1000 with
            // 300 seconds ends at 1000 plus new GameTime(300). The long duration is cast to int
            // first. The construction asset comes from the next template, not the current one.
            buildingEntity.AddUpgrade(context.gameTime.value, context.gameTime.value + new GameTime((int)buildDurationSeconds), buildingBalanceValues.view.constructionResource.assetPath);
            
            return buildingEntity;
        }
        
        /// <summary>
        /// Throws MissingBalanceValuesException when the config's template has no balance values,
        /// before any component is changed.
        /// </summary>
        public CoreEntity FinishUpgrade(CoreContext context, MetaContext metaContext, CoreEntity buildingEntity, BuildingConfig buildingConfig)
        {
            var templateMeta = metaContext.GetEntityWithBuildingBalanceValues(buildingConfig.templateId);
            if (templateMeta == null)
            {
                throw new MissingBalanceValuesException(buildingConfig.templateId);
            }
            var buildingBalanceValues = templateMeta.buildingBalanceValues.value;
            
            buildingEntity.ReplaceBuildingTemplate(buildingConfig.templateId);
            buildingEntity.ReplaceLevel(buildingConfig.level);
            buildingEntity.ReplaceGridPosition(buildingConfig.position);
            // A rotated building swaps the footprint axes, so a 2x3 template size is stored as
            // 3x2.
            buildingEntity.ReplaceGridSize(buildingConfig.rotated ? new Int2(buildingBalanceValues.meta.size.y, buildingBalanceValues.meta.size.x) : buildingBalanceValues.meta.size);
            // Max health and current health are both set to the template value, which clears any
            // damage taken before the upgrade.
            buildingEntity.ReplaceMaxHealth(buildingBalanceValues.meta.health);
            buildingEntity.ReplaceHealth(buildingBalanceValues.meta.health);
            buildingEntity.ReplaceHealthBar(HealthBarDisplayType.OnDamaged, buildingBalanceValues.view.healthBarOffset);
            buildingEntity.ReplaceDespawnTime(buildingBalanceValues.session.despawnTime);
            buildingEntity.isStorageBuilding = buildingConfig.storage != ResourceConfig.Empty;
            buildingEntity.ReplaceStorage(buildingConfig.storage);

            // Each optional feature below follows the same pattern: Replace when the new template
            // defines it, otherwise Remove if the entity still carries it from the old level.
            if (buildingBalanceValues.session.attackableWithoutSpots)
            {
                buildingEntity.ReplaceAimTargetableByUnits(buildingEntity.id.value);
            }
            else if(buildingEntity.hasAimTargetableByUnits)
            {
                buildingEntity.RemoveAimTargetableByUnits();
            }
            
            // A null or empty upgradeTemplateId leaves no next level, so the NextUpgrade component
            // that StartUpgrade reads is removed.
            if (!string.IsNullOrEmpty(buildingBalanceValues.meta.upgradeTemplateId))
            {
                buildingEntity.ReplaceNextUpgrade(new TemplateId() {value = buildingBalanceValues.meta.upgradeTemplateId});
            }
            else if (buildingEntity.hasNextUpgrade)
            {
                buildingEntity.RemoveNextUpgrade();
            }
            
            // Unlike the other features, the resource is never removed; an empty asset path keeps
            // the current one.
            if (buildingBalanceValues.view.resource.assetPath != string.Empty)
            {
                buildingEntity.ReplaceResource(buildingBalanceValues.view.resource.assetPath);
            }

            if (buildingBalanceValues.session.hitboxSize != System.Numerics.Vector2.Zero)
            {
                buildingEntity.ReplaceLocalHitbox(Shape2D.Rect(buildingBalanceValues.session.hitboxOffset, buildingBalanceValues.session.hitboxSize));
            }
            else if (buildingEntity.hasLocalHitbox)
            {
                buildingEntity.RemoveLocalHitbox();
            }

            if (buildingBalanceValues.session.lightAreaRadius != 0)
            {
                buildingEntity.ReplaceLocalLightArea(Shape2D.Circle(buildingBalanceValues.session.lightAreaOffset, buildingBalanceValues.session.lightAreaRadius));
            }
            else if (buildingEntity.hasLocalLightArea)
            {
                buildingEntity.RemoveLocalLightArea();
            }

            // The collider, the input collider and the static flag change together; the input
            // collider uses its own offset, size and tolerance from the session values.
            if (buildingBalanceValues.session.boxColliderSize != System.Numerics.Vector2.Zero)
            {
                buildingEntity.ReplaceLocalCollider(
                    Shape2D.Rect(buildingBalanceValues.session.boxColliderOffset,
                        buildingBalanceValues.session.boxColliderSize));
                buildingEntity.ReplaceLocalInputCollider(
                    Shape2D.Rect(buildingBalanceValues.session.inputColliderOffset,
                        buildingBalanceValues.session.inputColliderSize),
                    buildingBalanceValues.session.inputColliderTolerance);
                buildingEntity.isStaticCollider = true;
            }
            else if(buildingEntity.hasLocalCollider)
            {
                buildingEntity.RemoveLocalCollider();
                buildingEntity.RemoveLocalInputCollider();
                buildingEntity.isStaticCollider = false;
            }

            // All six weakness components are removed first, so the loop below can Add them fresh
            // and no weakness missing from the new template survives.
            if (buildingEntity.hasDamageWeaknessAcid)
            {
                buildingEntity.RemoveDamageWeaknessAcid();
            }
            
            if (buildingEntity.hasDamageWeaknessNormal)
            {
                buildingEntity.RemoveDamageWeaknessNormal();
            }
            
            if (buildingEntity.hasDamageWeaknessElectro)
            {
                buildingEntity.RemoveDamageWeaknessElectro();
            }
            
            if (buildingEntity.hasDamageWeaknessExplosive)
            {
                buildingEntity.RemoveDamageWeaknessExplosive();
            }

            if (buildingEntity.hasDamageWeaknessFire)
            {
                buildingEntity.RemoveDamageWeaknessFire();
            }
            
            if (buildingEntity.hasDamageWeaknessHail)
            {
                buildingEntity.RemoveDamageWeaknessHail();
            }
            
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

            // A spot id is the building id plus the index, so a spot already present at the same
            // index is updated in place rather than created again.
            for (var i = 0; i < buildingBalanceValues.session.survivorSpots.Length; i++)
            {
                var survivorSpotId = new SurvivorSpotId() {buildingId = buildingEntity.building.buildingId, spotIndex = i};
                var survivorSpot = context.GetEntityWithSurvivorSpot(survivorSpotId);
                if (survivorSpot == null)
                {
                    survivorSpot = context.CreateEntity();
                }
                
                var survivorSpotBalanceValue = buildingBalanceValues.session.survivorSpots[i];

    
                // Components are written with Replace so the same code serves a reused spot and a
                // newly created one.
                survivorSpot.ReplaceLocalHitbox(Shape2D.Rect(survivorSpotBalanceValue.hitbox.offset, survivorSpotBalanceValue.hitbox.size));
                survivorSpot.ReplaceSurvivorSpot(survivorSpotId, survivorSpotBalanceValue.attackRange.direction,  survivorSpotBalanceValue.attackRange.angle, survivorSpotBalanceValue.attackRange.offset);
                survivorSpot.ReplaceSurvivorSpotAttackRangeMultiplier(survivorSpotBalanceValue.attackRangeMultiplier);                      
                survivorSpot.isSurvivorCanMoveInSpot = true;
                survivorSpot.isSaveSurvivorSpot = true;
                survivorSpot.ReplacePartOfBuilding(buildingEntity.building.buildingId);
                survivorSpot.ReplaceSelectedLayer(SelectedLayerType.SurvivorSpots);
                survivorSpot.isSelectableAtDay = true;
                survivorSpot.ReplaceLocalHeight(survivorSpotBalanceValue.height);
                survivorSpot.isSelectableAtNight = true;
                survivorSpot.ReplaceChildOf(buildingEntity.id.value);
                survivorSpot.ReplaceDependency(buildingEntity.id.value);
                // The spot faces its attack direction, converted from degrees to radians; for
                // example, 90 becomes about 1.571.
                survivorSpot.ReplaceLocalTransform(System.Numerics.Transform2D.TR(survivorSpotBalanceValue.position, MathUtil.DegToRad * survivorSpotBalanceValue.attackRange.direction));
    
                // Unlike the survivor-spots module, these three components are set whether or not
                // the building has a hitbox.
                survivorSpot.ReplaceAimTargetableByUnits(buildingEntity.id.value);
                survivorSpot.ReplaceSurvivorSpotState(SurvivorSpotStates.Idle);
                survivorSpot.ReplaceLocalDetectionRange(survivorSpotBalanceValue.defendAIDetectionRange.CreateShape2D());

                // Copied from the template, so each spot follows the building's saveSurvivor
                // setting.
                survivorSpot.isSaveSurvivorOnDefeat = buildingBalanceValues.meta.saveSurvivor;
            }
            return buildingEntity;
        }
    }
}
