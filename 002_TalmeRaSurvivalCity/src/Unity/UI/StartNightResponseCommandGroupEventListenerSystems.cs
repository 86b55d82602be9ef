/*
 * Pairs the replay of existing StartNightResponseCommand entities to new listeners with the system
 * that forwards later adds and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartNightResponseCommandGroupEventListenerSystems : Entitas.Systems
	{
		public StartNightResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
		{
			Add(new NotifyStartNightResponseCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new StartNightResponseCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}
}
