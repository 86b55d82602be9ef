/*
 * Bundles the replay of StartRepairBuildingCommand entities to newly registered listeners with the
 * system forwarding later adds and removals.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartRepairBuildingCommandGroupEventListenerSystems : Entitas.Systems
	{
		public StartRepairBuildingCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
		{
			Add(new NotifyStartRepairBuildingCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new StartRepairBuildingCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}
}
