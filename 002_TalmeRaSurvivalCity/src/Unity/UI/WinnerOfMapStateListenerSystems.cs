using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	// To be notified when the component is added or removed

	public class WinnerOfMapStateListenerSystems : Systems
	{
		/// <summary>
		/// Notify is added before the replay system, matching the ordering used by the other
		/// listener features.
		/// </summary>
		public WinnerOfMapStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
		{
			Add(new NotifyWinnerOfMapStateListenerOnChangeSystem(metaContext, uiContext2));
			Add(new CallWinnerOfMapStateListenerInitializeSystem(uiContext2, metaContext));
		}
	}
}
