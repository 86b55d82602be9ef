/*
 * Groups the StartNightCommand replay for newly registered listeners with the system forwarding
 * later command adds and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartNightCommandGroupEventListenerSystems : Entitas.Systems
	{
		public StartNightCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
		{
			Add(new NotifyStartNightCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new StartNightCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}
}
