/*
 * Bundles the loading-progress change notifier with the system that sends the current progress to
 * newly added listeners.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LoadingProgressStateListenerSystems : Systems
	{
		public LoadingProgressStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLoadingProgressStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLoadingProgressStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
