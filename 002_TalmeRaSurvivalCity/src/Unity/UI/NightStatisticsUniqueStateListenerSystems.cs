/*
 * Groups the night statistics notifier with its initial-call system, passing uIContext as the
 * state context and uiContext2 as the listener context to each.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NightStatisticsUniqueStateListenerSystems : Systems
	{
		public NightStatisticsUniqueStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyNightStatisticsUniqueStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallNightStatisticsUniqueStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
