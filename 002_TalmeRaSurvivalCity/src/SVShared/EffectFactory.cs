
/*
 * Builds the entities that make up an effect from its balance values, which are looked up by
 * template id. CreateEffectProjectileInstance makes one projectile entity that carries direct and
 * ticking damage, a lifetime, a UI message, bait data and a resource path. It also spawns separate
 * timed entities for slow-down, stun, survivor stat boosts and weakness, each at the same
 * transform with the effect's shape as its range. When the balance has a delay and a delayed
 * damage template, it also calls CreateEffectInstance, which makes a delayed effect entity
 * recording its template, trigger and delay end tick. SetBaitEffect serves both paths, and
 * TryAddStatusEffect adds status data to the timed side entities.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class EffectFactory : IEffectFactory
    {
        public CoreEntity CreateEffectProjectileInstance(CoreContext coreContext, MetaContext metaContext,
            CoreEntityId instigatorEntityId, TemplateId effectTemplateId, System.Numerics.Transform2D transform)
        {
            var effectBalanceEntity = metaContext.GetEntityWithEffectBalanceValues(effectTemplateId);
            // A missing balance entry throws before any entity is created, so a bad template id
            // leaves the context unchanged.
            if (effectBalanceEntity == null)
            {
                throw new MissingBalanceValuesException(effectTemplateId);
            }

            var effectBalance = effectBalanceEntity.effectBalanceValues.value;
            var effectResource = effectBalance.resource;
          
            //create projectile
            var projectileEntity = coreContext.CreateEntity();
            // The projectile entity is created whatever the balance holds. Every block below only
            // adds to it or creates other entities, so an effect with no damage, timer or bait
            // still returns an entity with a transform, plus a resource if one is set.
            projectileEntity.AddTransform(transform);
            
            // Both conditions must hold: a delay of 0 or an empty delayed template skips the extra
            // entity. The call passes the original effect template id, and CreateEffectInstance
            // picks the delayed template itself. Its return value is not kept; the new entity
            // lives only in the context.
            if (effectBalance.delay > 0 && !TemplateId.IsEmpty(effectBalance.delayedDamageEffectTemplateId))
            {
                CreateEffectInstance(coreContext, metaContext, instigatorEntityId, effectTemplateId, transform);
            }

            // Initial damage is set up as a single hit over the area-of-effect radius. Any nonzero
            // value, negative included, passes this check. The projectile's own id fills both
            // entity id arguments.
            if (effectBalance.initialDamage != 0)
            {
                projectileEntity.AddProjectileHit(effectBalance.areaOfEffectRadius, projectileEntity.id.value,
                    projectileEntity.id.value,
                    new DamageInfo
                    {
                        damageType = effectBalance.damageType,
                        damage = effectBalance.initialDamage,
                        canDamageFlying = effectBalance.canDamageFlying
                    }, effectBalance.initialDamageTargetType, effectBalance.projectileTemplateId);
            }

            // Tick damage becomes a repeated hit every tickInterval. It shares the damage type,
            // flying flag and radius with the initial hit but has its own target type.
            if (effectBalance.tickDamage != 0)
            {
                var projectileInfo = new ProjectileInfo
                {
                    damageInfo = new DamageInfo
                    {
                        damageType = effectBalance.damageType, damage = effectBalance.tickDamage,
                        canDamageFlying = effectBalance.canDamageFlying
                    },
                    areaOfEffect = effectBalance.areaOfEffectRadius
                };
                projectileEntity.AddRepetitiveProjectileHit(projectileInfo, effectBalance.tickInterval,
                    projectileEntity.id.value, projectileEntity.id.value, effectBalance.tickDamageTargetType);
            }

            // A duration of 0 or more gives the projectile a timer that starts at the current
            // tick. For example, tick 100 with duration 30 gives start 100 and end 130, and the
            // entity is destroyed then. A negative duration adds no timer, so no timer set here
            // ends the projectile.
            if (effectBalance.duration >= 0)
            {
                projectileEntity.AddStartEndTime(coreContext.tick.CurrentTick,
                    coreContext.tick.CurrentTick + effectBalance.duration);
                projectileEntity.isDestroyOnTimerFinished = true;
            }

            // Slow-down is a separate entity rather than a component on the projectile. It
            // therefore keeps its own lifetime, slowDownDurationSeconds added to the current tick,
            // independent of the projectile's duration. Its range is a fresh shape built from the
            // effect's shape, and the movement and attack speed factors are always set together.
            if (effectBalance.slowDownDurationSeconds > 0)
            {
                var slowDownEntity = coreContext.CreateEntity();
                slowDownEntity.AddStartEndTime(coreContext.tick.CurrentTick,
                    coreContext.tick.CurrentTick + effectBalance.slowDownDurationSeconds);
                slowDownEntity.isDestroyOnTimerFinished = true;
                slowDownEntity.AddTransform(transform);
                slowDownEntity.AddLocalAttackRange(effectBalance.shape.CreateShape2D());
                slowDownEntity.AddMovementSlowDownEffect(effectBalance.slowDownMovementFactor);
                slowDownEntity.AddAttackSpeedSlowDownEffect(effectBalance.slowDownAttackSpeedFactor);
                slowDownEntity.AddEffectInstigatedBy(instigatorEntityId);
                // The status effect reuses the same duration value that set this entity's timer.
                TryAddStatusEffect(effectBalance, slowDownEntity, effectBalance.slowDownDurationSeconds);
            }
            
            // Stun is built like slow-down: its own timed entity with the same transform and
            // range, flagged as a survivor stun and lasting survivorStunDurationTicks from the
            // current tick.
            if (effectBalance.survivorStunDurationTicks > 0)
            {
                var stunEntity = coreContext.CreateEntity();
                stunEntity.AddStartEndTime(coreContext.tick.CurrentTick,
                    coreContext.tick.CurrentTick + effectBalance.survivorStunDurationTicks);
                stunEntity.isDestroyOnTimerFinished = true;
                stunEntity.AddTransform(transform);
                stunEntity.AddLocalAttackRange(effectBalance.shape.CreateShape2D());
                stunEntity.AddEffectInstigatedBy(instigatorEntityId);
                stunEntity.isSurvivorStunEffect = true;
                TryAddStatusEffect(effectBalance, stunEntity, effectBalance.survivorStunDurationTicks);
            }

            // A null modification or a duration of 0 or less skips all boosts. Otherwise each
            // modifier in the list gets its own entity with the same timer, so three modifiers
            // give three entities ending on the same tick. An empty list gives none.
            if (effectBalance.survivorStatModification != null && effectBalance.survivorStatModification.duration > 0)
            {
                foreach (var survivorStatModifier in effectBalance.survivorStatModification.survivorStatModificators)
                {
                    var boostEntity = coreContext.CreateEntity();
                    boostEntity.AddStartEndTime(coreContext.tick.CurrentTick,
                        coreContext.tick.CurrentTick + effectBalance.survivorStatModification.duration);
                    boostEntity.isDestroyOnTimerFinished = true;
                    boostEntity.AddTransform(transform);
                    // When the boost affects only itself, no range shape is added, so the entity
                    // has a transform but no area.
                    if (!effectBalance.survivorStatModification.affectsOnlyItself)
                    {
                        boostEntity.AddLocalAttackRange(effectBalance.shape.CreateShape2D());
                    }
                    boostEntity.AddEffectInstigatedBy(instigatorEntityId);
                    // Unlike slow-down, stun and weakness, boost entities get no status effect
                    // data.
                    AddSurvivorStatModificatorToEntity(boostEntity, survivorStatModifier.survivorStatType,
                        survivorStatModifier.statAdd);
                }
            }

            // Weakness uses a single entity for the whole modificator set, carrying the target
            // type and the per-damage-type modificators as given.
            if (effectBalance.weaknessModificators != null && effectBalance.weaknessModificators.duration > 0)
            {
                var weaknessModifierEntity = coreContext.CreateEntity();
                weaknessModifierEntity.AddStartEndTime(coreContext.tick.CurrentTick,
                    coreContext.tick.CurrentTick + effectBalance.weaknessModificators.duration);
                weaknessModifierEntity.isDestroyOnTimerFinished = true;
                weaknessModifierEntity.AddTransform(transform);
                weaknessModifierEntity.AddLocalAttackRange(effectBalance.shape.CreateShape2D());
                weaknessModifierEntity.AddEffectInstigatedBy(instigatorEntityId);
                weaknessModifierEntity.AddWeaknessEffect(effectBalance.weaknessModificators.weaknessTargetType,
                    effectBalance.weaknessModificators.damageTypeModificators);
                TryAddStatusEffect(effectBalance, weaknessModifierEntity, effectBalance.weaknessModificators.duration);
            }

            if (effectBalance.createUIMessage)
            {
                // The message records the original template id and only the position part of the
                // transform.
                projectileEntity.AddEffectCreatesUIMessage(effectTemplateId, transform.Position);
            }

            // Bait data is added after the projectile's other components. When a bait type is set,
            // this also gives the projectile a range built from the effect's shape.
            SetBaitEffect(projectileEntity, instigatorEntityId, effectBalance);
            
            //Resource is handled in Client and Server so can not be set inside the template View. Still needs to be added after.
            if (!string.IsNullOrEmpty(effectResource.assetPath))
            {
                projectileEntity.AddResource(effectResource.assetPath);
            }

            return projectileEntity;
        }

        /// <summary>
        /// Creates the single entity for a delayed effect. The entity always records its template,
        /// trigger, delay end tick and position, and it gets a timer and a resource only when the
        /// balance has an asset path.
        /// </summary>
        public CoreEntity CreateEffectInstance(CoreContext coreContext, MetaContext metaContext,
            CoreEntityId triggerEntityId, TemplateId effectTemplateId, System.Numerics.Transform2D transform)
        {
            var effectBalanceEntity = metaContext.GetEntityWithEffectBalanceValues(effectTemplateId);
            var effectBalance = effectBalanceEntity.effectBalanceValues.value;
            var effectResource = effectBalance.resource;

            var effectInstance = coreContext.CreateEntity();
            var effectInstanceTemplateId = TemplateId.Empty;
            // A non-empty delayed damage template takes priority; otherwise the entity keeps the
            // template it was asked for. Calls from CreateEffectProjectileInstance have already
            // checked that the delayed template is non-empty, so they take the first branch.
            if (effectBalance.delayedDamageEffectTemplateId != TemplateId.Empty)
            {
                effectInstanceTemplateId = effectBalance.delayedDamageEffectTemplateId;
            }
            else
            {
                effectInstanceTemplateId = effectTemplateId;
            }

            effectInstance.AddEffectTemplate(effectInstanceTemplateId);
            effectInstance.AddEffectTriggeredBy(triggerEntityId);
            // The delay end is an absolute tick: current tick 100 with delay 20 gives 120, and a
            // delay of 0 gives the current tick.
            effectInstance.AddEffectDelayEndTick(coreContext.tick.CurrentTick + effectBalance.delay);
            effectInstance.AddTransform(transform);
            // The same transform is stored twice, once as the entity's transform and once as its
            // effect position.
            effectInstance.AddEffectPosition(transform);

            SetBaitEffect(effectInstance, triggerEntityId, effectBalance);

            if (!string.IsNullOrEmpty(effectResource.assetPath))
            {
                // The timer is set only inside the resource check, so an instance without an asset
                // path gets no timer here even when its duration is 0 or more.
                if (effectBalance.duration >= 0)
                {
                    effectInstance.AddStartEndTime(coreContext.tick.CurrentTick,
                        coreContext.tick.CurrentTick + effectBalance.duration);
                    effectInstance.isDestroyOnTimerFinished = true;
                }

                effectInstance.AddResource(effectResource.assetPath);
            }
            
            if (effectBalance.createUIMessage)
            {
                // This uses the passed template id, not the delayed one chosen above.
                effectInstance.AddEffectCreatesUIMessage(effectTemplateId, transform.Position);
            }

            return effectInstance;
        }

        private void AddSurvivorStatModificatorToEntity(CoreEntity entity, SurvivorStatType type, int statAddValue)
        {
            // Maps the stat type to its matching effect component and passes the add value
            // unchanged. Any type without a case adds nothing, so the entity keeps only its timer,
            // transform, range and instigator.
            switch (type)
            {
                case SurvivorStatType.Weapons:
                    entity.AddSurvivorWeaponStatEffect(statAddValue);
                    break;
                case SurvivorStatType.Eyesight:
                    entity.AddSurvivorEyesightStatEffect(statAddValue);
                    break;
                case SurvivorStatType.Speed:
                    entity.AddSurvivorSpeedStatEffect(statAddValue);
                    break;
                case SurvivorStatType.Morale:
                    entity.AddSurvivorMoraleStatEffect(statAddValue);
                    break;
                default:
                    break;
            }
        }

        private void SetBaitEffect(CoreEntity effectInstance, CoreEntityId instigatorId, EffectBalanceValues effectBalanceValues)
        {
            // PriorityType.None means no bait: the entity gets no bait type, range or instigator
            // from this method.
            if (effectBalanceValues.baitPriorityType != PriorityType.None)
            {
                effectInstance.AddBaitPriorityType(effectBalanceValues.baitPriorityType);
                effectInstance.AddLocalAttackRange(effectBalanceValues.shape.CreateShape2D());
                // The instigator is attached only when the balance asks for the bait's target to
                // be the effect's instigator.
                if (effectBalanceValues.setTargetOfBaitToInstigatorOfEffect)
                {
                    effectInstance.AddEffectInstigatedBy(instigatorId);
                }
            }
        }
        
        private void TryAddStatusEffect(EffectBalanceValues effectBalanceValues, CoreEntity entity, long duration)
        {
            // Both a status effect object and a non-empty effect type are required; if either is
            // missing, none of the three status components are added.
            if (effectBalanceValues.statusEffect != null)
            {
                if (!string.IsNullOrEmpty(effectBalanceValues.statusEffect.effectType))
                {
                    entity.AddStatusEffectType(effectBalanceValues.statusEffect.effectType);
                    entity.AddStatusEffectPriorityType(effectBalanceValues.statusEffect.priority);
                    entity.AddStatusEffectDuration(duration);
                }
            }
        }
    }
}
