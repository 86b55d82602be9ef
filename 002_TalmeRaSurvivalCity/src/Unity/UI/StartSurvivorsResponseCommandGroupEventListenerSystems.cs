/*
 * Combines the replay of existing StartSurvivorsResponseCommand entities for new listeners with
 * the system forwarding later adds and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartSurvivorsResponseCommandGroupEventListenerSystems : Entitas.Systems
	{
		public StartSurvivorsResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
		{
			Add(new NotifyStartSurvivorsResponseCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new StartSurvivorsResponseCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}
}
