/*
 * On each Tick, lowers CurrentCooldown by one on every entity that has it. The replace lets
 * RemoveExpiredCooldownsSystem react to the new value.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class TickCooldownSystem : ReactiveSystem<CoreEntity>
	{
		private readonly IGroup<CoreEntity> group;

		public TickCooldownSystem(CoreContext coreContext) :base(coreContext)
		{
			group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.CurrentCooldown));
		}

		protected override ICollector<CoreEntity> GetTrigger ( IContext<CoreEntity> context ) 
		{
			return context.CreateCollector ( CoreMatcher.Tick );
		}
		
		/// <summary>
		/// Every collected Tick passes the filter. The decrement runs once per execute, not once
		/// per tick entity.
		/// </summary>
		protected override bool Filter(CoreEntity entity) 
		{ 
			return true;
		}

		protected override void Execute(List<CoreEntity> tickEntities) 
		{
			var entities = group.GetEntities();
			foreach (var entity in entities)
			{
				// Example: 3 becomes 2. The Replace call triggers the collectors that watch
				// CurrentCooldown.
				entity.ReplaceCurrentCooldown(entity.currentCooldown.value - 1);
			}
		}
	}
}
