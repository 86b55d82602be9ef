/*
 * Creates survivor entities in the core context. CreateTemplate makes the selectable per-template
 * entity that tracks locked or unlocked state. Create builds an active survivor from its saved
 * config: it finds or creates the template entity, copies level, experience and base stats, and
 * asks the stat services to create derived stats from the balance session values. It then ties the
 * survivor's lifetime to either its survivor spot or the village. Both methods read the balance
 * entry for the survivor's template.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorFactory : ISurvivorFactory
    {
        public CoreEntity CreateTemplate(CoreContext coreContext, MetaContext metaContext,
            TemplateId templateId, bool unlocked)
        {
            var survivorBalanceEntity = metaContext.GetEntityWithSurvivorBalanceValues(templateId);
            // A missing balance entry throws before any entity is created.
            if (survivorBalanceEntity == null)
            {
                throw new MissingBalanceValuesException(templateId);
            }

            var survivorEntity = coreContext.CreateEntity();
            survivorEntity.AddSurvivorTemplate(templateId);
            survivorEntity.AddSelectedLayer(SelectedLayerType.Survivors);
            survivorEntity.isSelectable = true;
            survivorEntity.isSelectableAtDay = true;
            // Exactly one of the unlocked and locked flags is set here, so a fresh template is
            // never marked both or neither.
            if (unlocked)
            {
                survivorEntity.isSurvivorUnlocked = true;
            }
            else
            {
                survivorEntity.isSurvivorLocked = true;
            }

            // The mercenary flag is read from the balance entity itself, not from its values
            // object.
            survivorEntity.isMercenary = survivorBalanceEntity.isSurvivorMercenary;
            // The template depends on the player entity, whereas active survivors depend on a spot
            // or the village.
            survivorEntity.AddDependency(coreContext.playerEntity.id.value);
            return survivorEntity;
        }

        /// <summary>
        /// Builds one active survivor entity. All derived stat creation goes through
        /// statEffectsServicesProvider.
        /// </summary>
        public CoreEntity Create(CoreContext coreContext, MetaContext metaContext, IMoveSpeedStatService moveSpeedStatService, IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService, IBuildSpeedStatService buildSpeedStatService, SurvivorId survivorId, SurvivorConfig survivor, ISurvivorStatEffectsServicesProvider statEffectsServicesProvider)
        {
            var survivorBalanceEntity = metaContext.GetEntityWithSurvivorBalanceValues(survivor.templateId);
            var survivorBalanceValues = survivorBalanceEntity.survivorBalanceValues.value;

            var survivorEntity = coreContext.CreateEntity();
            survivorEntity.AddSurvivor(survivorId);
            // Template entities are looked up by template id, so every survivor with the same
            // template links to the same template entity.
            var survivorSelectionEntity = coreContext.GetEntityWithSurvivorTemplate(survivor.templateId);
            // An active survivor always needs a template entity. A new one starts unlocked only
            // outside a stranger village.
            if (survivorSelectionEntity == null)
            {
                survivorSelectionEntity =
                    CreateTemplate(coreContext, metaContext, survivor.templateId,
                        !coreContext.isStrangerVillage);
            }
            else if (!coreContext.isStrangerVillage)
            {
                survivorSelectionEntity.isSurvivorLocked = false;
                survivorSelectionEntity.isSurvivorUnlocked = true;
                // Only an existing mercenary template is marked hired here; a template created
                // just above gets no hired flag in this call.
                if (survivorSelectionEntity.isMercenary)
                {
                    survivorSelectionEntity.isMercenaryHired = true;
                }
            }

            // The survivor keeps its template entity's id, and that entity exists at this point
            // whichever branch ran.
            survivorEntity.AddActiveSurvivor(survivorSelectionEntity.id.value);
            survivorEntity.AddSurvivorSkill(survivorBalanceValues.session.survivorSkillId);
            survivorEntity.AddSurvivorStatus(survivor.status);
            survivorEntity.AddLocalTransform(System.Numerics.Transform2D.Identity);
            survivorEntity.AddLocalAttackRange(Shape2D.Cone(System.Numerics.Vector2.Zero, 0, 0, 0));
            // Level and experience come from the saved config, while the adrenaline max comes from
            // the balance session values.
            survivorEntity.AddLevel(survivor.level.level);
            survivorEntity.AddExperience(survivor.level.experience);
            survivorEntity.isAvailableForNight = survivor.isAvailableForNight;
            survivorEntity.AddAdrenalineMax(survivorBalanceValues.session.adrenalineMax);
            survivorEntity.AddSurvivorState(SurvivorStates.Idle);
            // Base stats are copied one component each from the saved config. The stat boost
            // effects in EffectFactory target weapons, eyesight, speed and morale.
            survivorEntity.AddSurvivorWeaponsStat(survivor.stats.weapons);
            survivorEntity.AddSurvivorEyesightStat(survivor.stats.eyesight);
            survivorEntity.AddSurvivorSpeedStat(survivor.stats.speed);
            survivorEntity.AddSurvivorCraftingStat(survivor.stats.crafting);
            survivorEntity.AddSurvivorFoodStat(survivor.stats.food);
            survivorEntity.AddSurvivorMoraleStat(survivor.stats.morale);
            survivorEntity.AddSurvivorIntelligenceStat(survivor.stats.intelligence);
  
            // Each service receives the new entity and one session balance value. For example,
            // positionSwitchTimeReduction feeds the move speed stat, and resourceCostReduction
            // feeds the build resource efficiency stat.
            statEffectsServicesProvider.SurvivorAccuracyStatService.CreateSurvivorAccuracyStat(coreContext, survivorEntity,
                survivorBalanceValues.session.accuracyBonus);
            statEffectsServicesProvider.BuildSpeedStatService.CreateBuildSpeedStat(coreContext, survivorEntity,
                survivorBalanceValues.session.buildTimeReduction);
            statEffectsServicesProvider.SurvivorCritChanceStatService.CreateSurvivorCritChanceStat(coreContext,
                survivorEntity, survivorBalanceValues.session.criticalHitChanceBonus);
            statEffectsServicesProvider.SurvivorCritDamageBonusStatService.CreateSurvivorCritDamageBonusStat(coreContext,
                survivorEntity, survivorBalanceValues.session.criticalHitDamageBonus);
            statEffectsServicesProvider.SurvivorDamageBonusStatService.CreateSurvivorDamageBonusStat(coreContext,
                survivorEntity, survivorBalanceValues.session.damageBonus);
            statEffectsServicesProvider.MissionSuccessBonusStatService.CreateMissionSuccessBonusStat(coreContext,
                survivorEntity, survivorBalanceValues.session.missionSuccessBonus);
            statEffectsServicesProvider.MoveSpeedStatService.CreateMoveSpeedStat(coreContext, survivorEntity,
                survivorBalanceValues.session.positionSwitchTimeReduction);
            statEffectsServicesProvider.BuildResourceEfficiencyStatService.CreateBuildResourceEfficiencyStat(coreContext,
                survivorEntity, survivorBalanceValues.session.resourceCostReduction);
            statEffectsServicesProvider.SurvivorWalkSpeedStatService.CreateSurvivorWalkSpeedStat(coreContext,
                survivorEntity, survivorBalanceValues.session.walkSpeedBonus);
            
            statEffectsServicesProvider.AdrenalineActiveGainStatService.CreateAdrenalineActiveGainStat(coreContext, 
                survivorEntity, survivorBalanceValues.session.adrenalineGain);
            statEffectsServicesProvider.AdrenalinePassiveGainStatService.CreateAdrenalinePassiveGainStat(coreContext,
                survivorEntity, survivorBalanceValues.session.passiveAdrenalineGain);
            statEffectsServicesProvider.AdrenalineRecoveryRateStatService.CreateAdrenalineRecoveryRateStat(coreContext,
                survivorEntity, survivorBalanceValues.session.recoveryRate);
            
            // The spot is looked up for every survivor, but the result is used only together with
            // the night availability flag.
            var spotEntity = coreContext.GetEntityWithSurvivorSpot(survivor.stationedInSpotId);
            // Only a night-available survivor with an existing spot is stationed there. It becomes
            // a child of the spot and depends on it, so its lifetime follows the spot rather than
            // the village.
            if (survivor.isAvailableForNight && spotEntity != null)
            {
                survivorEntity.AddStationedInSurvivorSpot(spotEntity.id.value);
                survivorEntity.AddChildOf(spotEntity.id.value);

                survivorEntity.AddDependency(spotEntity.id.value);
                // Save-on-defeat is copied only when true; otherwise the flag keeps its default.
                if (spotEntity.isSaveSurvivorOnDefeat)
                {
                    survivorEntity.isSaveOnDefeat = true;
                }
            }
            else
            {
                //all survivors should be dependent on the village, so that they are removed when it is destroyed
                survivorEntity.AddDependency(coreContext.villageEntity.id.value);
            }

            survivorEntity.isCanHearNoise = survivorBalanceValues.session.canHearNoise;
            // The hear-noise shape is added even when canHearNoise is false.
            survivorEntity.AddHearNoiseShape(survivorBalanceValues.session.hearNoiseShape.CreateShape2D());
            return survivorEntity;
        }
    }
}
