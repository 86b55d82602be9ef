/*
 * Bundles the system that notifies done-state listeners of changes with the system that brings
 * newly added listeners up to date.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LoadingProgressDoneStateListenerSystems : Systems
	{
		public LoadingProgressDoneStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLoadingProgressDoneStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLoadingProgressDoneStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
