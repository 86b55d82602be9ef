/*
 * Lowers ConsumableAmount to ConsumableMaxAmount whenever either component is added or replaced on
 * an entity that has both. This means lowering the maximum also clamps the amount.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class ClampConsumableAtMaxSystem : ReactiveSystem<CoreEntity>
	{
		public ClampConsumableAtMaxSystem(CoreContext coreContext) :base(coreContext)
		{
		}

		protected override ICollector<CoreEntity> GetTrigger ( IContext<CoreEntity> context ) 
		{
			return context.CreateCollector ( 
				CoreMatcher.AllOf( 
					CoreMatcher.ConsumableAmount, 
					CoreMatcher.ConsumableMaxAmount 
				)
			);
		}
		
		protected override bool Filter(CoreEntity entity) 
		{ 
			return entity.hasConsumableAmount && entity.hasConsumableMaxAmount;
		}

		protected override void Execute(List<CoreEntity> entities) 
		{
			foreach (var entity in entities)
			{
				// Example: amount 12 with max 10 becomes 10. The replace collects the entity
				// again, but on the next run 10 is not greater than 10, so it stops.
				if (entity.consumableAmount.value > entity.consumableMaxAmount.value)
				{
					entity.ReplaceConsumableAmount(entity.consumableMaxAmount.value);
				}
			}
		}
	}
}
