/*
 * Advances the input context's Time by adding the DeltaTime of each collected entity; for example,
 * Time 10 and a new DeltaTime of 0.02 give 10.02.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class IncreaseTimeByNewDeltaTimeSystem : ReactiveSystem<InputEntity>
	{
		InputContext context;

		public IncreaseTimeByNewDeltaTimeSystem (InputContext inputContext) : base(inputContext)
		{
			context = inputContext;
		}

		protected override ICollector<InputEntity> GetTrigger (IContext<InputEntity> context)
		{
			return context.CreateCollector (InputMatcher.DeltaTime);
		}

		protected override bool Filter (InputEntity entity)
		{
			return entity.hasDeltaTime;
		}

		protected override void Execute (List<InputEntity> entities)
		{
			// A Time component must already exist when this runs, because its current value is the
			// starting point of the sum.
			float newTime = context.time.value;
			foreach (InputEntity entity in entities)
			{
				newTime += entity.deltaTime.value;
			}
			context.ReplaceTime(newTime);
		}
	}
}
