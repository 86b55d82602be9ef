/*
 * Builds consumable entities in two forms. CreateConsumable and UpgradeConsumable manage the owned
 * consumable, whose Consumable component copies damage, timing and bait fields from the effect
 * template named by the consumable balance values, along with its cost, max amount and slot.
 * CreateConsumableInstance spawns the effect in the world when a consumable is used, taking those
 * values as parameters. It may also spawn a second slow-down entity that shares the transform.
 * Both paths throw MissingBalanceValuesException when the first template lookup fails.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class ConsumableFactory : IConsumableFactory
    {
        public ConsumableFactory() { }
        
        public CoreEntity CreateConsumableInstance(CoreContext coreContext, MetaContext metaContext, Vector2 position,
            PriorityType baitPriorityType, int duration, float initialDamage, DamageTargetType initialDamageTargetType,
            float areaOfEffectRadius, float tickDamage, DamageTargetType tickDamageTargetType, int tickInterval,
            TemplateId projectileTemplateId, string resourcePath, bool canDamageFlying, TemplateId effectTemplateId)
        {
            // The effect template supplies the damage type, the bait shape and the slow-down
            // settings; a missing template throws before any entity is created.
            var effect = metaContext.GetEntityWithEffectBalanceValues(effectTemplateId);

            if (effect == null)
            {
                throw new MissingBalanceValuesException(effectTemplateId);
            }

            var effectBalanceValues = effect.effectBalanceValues.value;

            var consumable = coreContext.CreateEntity();
            var transform = Transform2D.CreateTranslation(position);
            consumable.AddTransform(transform);

            // A zero initial damage skips the single hit. Otherwise the consumable is both the
            // source id and the target id of its own area hit with the given radius.
            if (initialDamage != 0)
            {
                consumable.AddProjectileHit(areaOfEffectRadius, consumable.id.value, consumable.id.value,
                    new DamageInfo {damageType = effectBalanceValues.damageType, damage = initialDamage, canDamageFlying = canDamageFlying},
                    initialDamageTargetType, projectileTemplateId);
            }

            // Tick damage is a repeating hit every tickInterval with the same radius; zero tick
            // damage skips it.
            if (tickDamage != 0)
            {
                var projectileInfo = new ProjectileInfo
                {
                    damageInfo = new DamageInfo {damageType = effectBalanceValues.damageType, damage = tickDamage, canDamageFlying = canDamageFlying}, 
                    areaOfEffect = areaOfEffectRadius
                };
                consumable.AddRepetitiveProjectileHit(projectileInfo, tickInterval, consumable.id.value, consumable.id.value, tickDamageTargetType);
            }

            // Any non-negative duration adds a timer from the current tick, after which the entity
            // is destroyed; for example, tick 500 with duration 120 ends at 620. A negative
            // duration leaves the entity without a timer.
            if (duration >= 0)
            {
                consumable.AddStartEndTime(coreContext.tick.CurrentTick, coreContext.tick.CurrentTick + duration);
                consumable.isDestroyOnTimerFinished = true;
            }
            
            // A bait gets the effect shape as its attack range, along with its priority.
            if (baitPriorityType != PriorityType.None)
            {
                consumable.AddBaitPriorityType(baitPriorityType);
                consumable.AddLocalAttackRange(effectBalanceValues.shape.CreateShape2D());
            }
            
            // handle slow downs here
            if (effectBalanceValues.slowDownDurationSeconds >= 0)
            {
                // The slow-down is a separate entity at the same transform, covering the effect
                // shape with movement and attack-speed factors. Its timer ends
                // slowDownDurationSeconds after the current tick, and a negative value skips it.
                // This entity is not returned.
                var slowDown = coreContext.CreateEntity();
                slowDown.AddStartEndTime(coreContext.tick.CurrentTick, coreContext.tick.CurrentTick + effectBalanceValues.slowDownDurationSeconds);
                slowDown.isDestroyOnTimerFinished = true;
                slowDown.AddTransform(transform);
                slowDown.AddLocalAttackRange(effectBalanceValues.shape.CreateShape2D());
                slowDown.AddMovementSlowDownEffect(effectBalanceValues.slowDownMovementFactor);
                slowDown.AddAttackSpeedSlowDownEffect(effectBalanceValues.slowDownAttackSpeedFactor);
                TryAddStatusEffect(effectBalanceValues, slowDown, effectBalanceValues.slowDownDurationSeconds);
            }

            // A null or empty path means the consumable gets no visual resource.
            if (!string.IsNullOrEmpty(resourcePath))
            {
                consumable.AddResource(resourcePath);
            }

            return consumable;
        }
        
        /// <summary>
        /// Creates the owned consumable for a slot and an amount. It is equipped only if a slot
        /// entity with slotId exists; otherwise it stays unequipped.
        /// </summary>
        public CoreEntity CreateConsumable(CoreContext coreContext, MetaContext metaContext, TemplateId templateId, ConsumableSlotId slotId, int amount)
        {
            var consumableBalanceValuesEntity = metaContext.GetEntityWithConsumableBalanceValues(templateId);

            if (consumableBalanceValuesEntity == null)
            {
                throw new MissingBalanceValuesException(templateId);
            }

            var consumableEntity = coreContext.CreateEntity();
            // Depends on the village entity, as the slot entities do.
            consumableEntity.AddDependency(coreContext.villageEntity.id.value);

            var consumableBalanceValues = consumableBalanceValuesEntity.consumableBalanceValues.values;
            var effectBalanceValuesEntity = metaContext.GetEntityWithEffectBalanceValues(consumableBalanceValues.effectId);
            var effectBalanceValues = effectBalanceValuesEntity.effectBalanceValues.value;
            
            consumableEntity.AddConsumable(consumableBalanceValues.consumableType, effectBalanceValues.baitPriorityType, consumableBalanceValues.cooldown, effectBalanceValues.duration, 
                effectBalanceValues.initialDamage, effectBalanceValues.initialDamageTargetType, effectBalanceValues.areaOfEffectRadius, 
                effectBalanceValues.tickDamage, effectBalanceValues.tickDamageTargetType, effectBalanceValues.tickInterval, effectBalanceValues.projectileTemplateId, effectBalanceValues.resource.assetPath, effectBalanceValues.canDamageFlying);

            consumableEntity.isPurchasable = true;
            consumableEntity.AddConsumableTemplate(templateId);
            // The cost is the template's night shop price.
            consumableEntity.AddCosts(consumableBalanceValues.shop.nightBuyCosts);
            consumableEntity.AddConsumableMaxAmount(consumableBalanceValues.maxAmount);
            consumableEntity.AddEffectTemplate(consumableBalanceValues.effectId);

            var slot = coreContext.GetEntityWithConsumableSlot(slotId);
            if (slot != null)
            {
                consumableEntity.AddConsumableEquippedInSlot(slot.id.value);
            }
            
            consumableEntity.AddConsumableAmount(amount);
            
            return consumableEntity;
        }

        /// <summary>
        /// Moves the consumable of the given class to the template named by its current template's
        /// upgrade.next. Template, stats, costs, max amount and effect are replaced; the amount and
        /// the equipped slot are left as they are.
        /// </summary>
        public void UpgradeConsumable(CoreContext coreContext, MetaContext metaContext, ConsumableClass consumableClass)
        {
            var consumableEntity = coreContext.GetEntityWithConsumable(consumableClass);
            var currentConsumableTemplateId = consumableEntity.consumableTemplate.templateId;
            var consumableBalanceValuesEntity = metaContext.GetEntityWithConsumableBalanceValues(currentConsumableTemplateId);

            if (consumableBalanceValuesEntity == null)
            {
                throw new MissingBalanceValuesException(currentConsumableTemplateId);
            }
            
            var nextTemplateId = consumableBalanceValuesEntity.consumableBalanceValues.values.upgrade.next;
            var nextConsumableBalanceValuesEntity = metaContext.GetEntityWithConsumableBalanceValues(nextTemplateId);

            var consumableBalanceValues = nextConsumableBalanceValuesEntity.consumableBalanceValues.values;
            var effectBalanceValuesEntity = metaContext.GetEntityWithEffectBalanceValues(consumableBalanceValues.effectId);
            var effectBalanceValues = effectBalanceValuesEntity.effectBalanceValues.value;
          
            consumableEntity.ReplaceConsumableTemplate(nextTemplateId);
            consumableEntity.ReplaceConsumable(consumableBalanceValues.consumableType, effectBalanceValues.baitPriorityType, consumableBalanceValues.cooldown, effectBalanceValues.duration, 
                effectBalanceValues.initialDamage, effectBalanceValues.initialDamageTargetType, effectBalanceValues.areaOfEffectRadius, 
                effectBalanceValues.tickDamage, effectBalanceValues.tickDamageTargetType, effectBalanceValues.tickInterval, effectBalanceValues.projectileTemplateId, effectBalanceValues.resource.assetPath, effectBalanceValues.canDamageFlying);
            consumableEntity.ReplaceCosts(consumableBalanceValues.shop.nightBuyCosts);
            consumableEntity.ReplaceConsumableMaxAmount(consumableBalanceValues.maxAmount);
            consumableEntity.ReplaceEffectTemplate(consumableBalanceValues.effectId);

        }
        
        /// <summary>
        /// Adds the status effect components only when the effect has a status effect with a
        /// non-empty type. The duration used is the one passed in, not one from the status effect.
        /// </summary>
        private void TryAddStatusEffect(EffectBalanceValues effectBalanceValues, CoreEntity entity, long duration)
        {
            if (effectBalanceValues.statusEffect != null 
                && !string.IsNullOrEmpty(effectBalanceValues.statusEffect.effectType))
            {
                entity.AddStatusEffectType(effectBalanceValues.statusEffect.effectType);
                entity.AddStatusEffectPriorityType(effectBalanceValues.statusEffect.priority);
                entity.AddStatusEffectDuration(duration);
            }
        }
    }

}
