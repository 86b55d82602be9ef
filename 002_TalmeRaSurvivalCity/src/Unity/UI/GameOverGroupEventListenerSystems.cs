/*
 * Combines the system that replays existing GameOver ids to new listeners with the system that
 * forwards later GameOver additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GameOverGroupEventListenerSystems : Systems
	{
		public GameOverGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
		{
			this.Add(new NotifyGameOverGroupEventListenerSystem(uiContext, coreContext));
			this.Add(new GameOverGroupEventListenerSystem(coreContext, uiContext));
		}
	}
}
