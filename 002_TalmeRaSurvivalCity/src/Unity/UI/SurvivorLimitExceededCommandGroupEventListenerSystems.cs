/*
 * Pairs the replay of existing SurvivorLimitExceededCommand entities to new listeners with
 * SurvivorLimitExceededCommandGroupEventListenerSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SurvivorLimitExceededCommandGroupEventListenerSystems : Entitas.Systems
	{
		public SurvivorLimitExceededCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)
		{
			Add(new NotifySurvivorLimitExceededCommandGroupEventListenerSystem(uiContext, commandContext));
			Add(new SurvivorLimitExceededCommandGroupEventListenerSystem(commandContext, uiContext));
		}
	}
}
