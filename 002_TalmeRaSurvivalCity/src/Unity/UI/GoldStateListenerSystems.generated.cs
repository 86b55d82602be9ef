/*
 * Bundles the gold change notifier and the gold listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GoldStateListenerSystems : Systems
	{
		public GoldStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGoldStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGoldStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
