/*
 * Bundles the game-time notify system for later updates with the system that gives each newly
 * registered listener the current game time.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GameTimeUniqueStateListenerSystems : Systems
	{
		public GameTimeUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2) 
		{
			this.Add(new NotifyGameTimeUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
			this.Add(new CallGameTimeUniqueStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
