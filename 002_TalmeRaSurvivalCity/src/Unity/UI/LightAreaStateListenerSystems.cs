/*
 * Adds the LightArea state change notifier and its matching Call…InitializeSystem to one Systems
 * group, in that order.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LightAreaStateListenerSystems : Systems
	{
		public LightAreaStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyLightAreaStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallLightAreaStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
