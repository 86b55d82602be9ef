/*
 * Bundles the gem change notifier and the gem listener initializer so one Add registers both.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GemStateListenerSystems : Systems
	{
		public GemStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyGemStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallGemStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
