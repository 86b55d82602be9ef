/*
 * Groups the two AimTarget listener systems: one reports later target changes on core entities,
 * and the other sends the current target to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AimTargetStateListenerSystems : Systems
	{
		public AimTargetStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAimTargetStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAimTargetStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
