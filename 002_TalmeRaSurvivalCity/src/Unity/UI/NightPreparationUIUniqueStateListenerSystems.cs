/*
 * Bundles the night-preparation UI notifier with its initial-call system, passing uIContext as the
 * state context and uiContext2 as the listener context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightPreparationUIUniqueStateListenerSystems : Systems
	{
		public NightPreparationUIUniqueStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyNightPreparationUIUniqueStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallNightPreparationUIUniqueStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
