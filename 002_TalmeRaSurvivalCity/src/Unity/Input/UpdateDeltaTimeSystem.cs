/*
 * Each frame writes the provider's current delta time into DeltaTime, which
 * IncreaseTimeByNewDeltaTimeSystem then adds to Time.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.Input
{
	public class UpdateDeltaTimeSystem : IExecuteSystem
	{
		InputContext context;
		ITimeProvider timeProvider;

		public UpdateDeltaTimeSystem (InputContext inputContext, ITimeProvider timeProvider)
		{
			this.timeProvider = timeProvider;
			context = inputContext;
		}

		public void Execute ()
		{
            context.ReplaceDeltaTime(timeProvider.DeltaTime);
		}
	}
}
