/*
 * Handles spawn-consumable commands during the night. It finds the consumable entity of the
 * command's type and reads its balance values, and then its effect values, from the meta context
 * by template id. It then updates the consumable's stock and cooldown and asks the consumable
 * factory to build the effect instance at the command's position.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// Throws a placed consumable at night: one of its stock goes (a consumable bought for the
	/// throw has none), its cooldown starts, and its effect is created where it was placed.
	/// </summary>
	public class SpawnConsumableSystem : ReactiveSystem<CommandEntity>
	{
		private readonly CoreContext coreContext;
		private readonly MetaContext metaContext;
		private readonly IConsumableFactory consumableFactory;

		public SpawnConsumableSystem(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IConsumableFactory consumableFactory) : base(commandContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
			this.consumableFactory = consumableFactory;
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
		{
			return context.CreateCollector(CommandMatcher.SpawnConsumable);
		}

		protected override bool Filter(CommandEntity entity)
		{
			// Commands that arrive while the core context has no Night component are not run later
			// either, because the collector is cleared after each execution, including the
			// entities that were filtered out.
			return entity.hasSpawnConsumable && coreContext.hasNight;
		}

		protected override void Execute(List<CommandEntity> entities)
		{
			foreach (var entity in entities)
			{
				var consumableEntity = coreContext.GetEntityWithConsumable(entity.spawnConsumable.type);
				var values = metaContext.GetEntityWithConsumableBalanceValues(consumableEntity.consumableTemplate.templateId).consumableBalanceValues.values;
				var effect = metaContext.GetEntityWithEffectBalanceValues(values.effectId).effectBalanceValues.value;

				// Stock never drops below zero, and the throw happens either way: an amount of 2
				// becomes 1, while an amount of 0 stays 0.
				if (consumableEntity.consumableAmount.value > 0)
				{
					consumableEntity.ReplaceConsumableAmount(consumableEntity.consumableAmount.value - 1);
				}
				// Replace restarts the cooldown at the full balance value, even if some of the
				// previous cooldown was still left.
				consumableEntity.ReplaceCurrentCooldown(values.cooldown);

				consumableFactory.CreateConsumableInstance(coreContext, metaContext, entity.spawnConsumable.position,
					effect.baitPriorityType, effect.duration, effect.initialDamage, effect.initialDamageTargetType,
					effect.areaOfEffectRadius, effect.tickDamage, effect.tickDamageTargetType, effect.tickInterval,
					effect.projectileTemplateId, effect.resource.assetPath, effect.canDamageFlying, values.effectId);
			}
		}
	}
}
