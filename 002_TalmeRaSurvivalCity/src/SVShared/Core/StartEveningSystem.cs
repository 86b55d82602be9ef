/*
 * While it is day, this system watches game time. When seconds reach GameTime.MaxSeconds, it flags
 * evening once and makes the evening entity depend on the day entity; at any other time it clears
 * the evening flag. UpdateTimeSystem caps seconds at that maximum, so equality is reached and then
 * held.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class StartEveningSystem : ReactiveSystem<CoreEntity>
	{
		private CoreContext context;

		public StartEveningSystem(CoreContext coreContext) : base(coreContext)
		{
			context = coreContext;
		}
		
		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GameTime);
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasGameTime && context.isDay;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities)
			{
				GameTime gameTime = context.gameTime.value;

				if (gameTime.seconds == GameTime.MaxSeconds)
				{
					if (!context.isEvening)
					{
						context.isEvening = true;
						// Guarded by isEvening so the dependency is added only on the transition.
						// Entitas rejects adding a component the entity already has.
						context.eveningEntity.AddDependency(context.dayEntity.id.value);
					}
				}
				else
				{
					context.isEvening = false;
				}
			}
		}
	}
}
