/*
 * Groups the two Affordable listener systems: one reports later flag changes on core entities, and
 * the other sends the current flag to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AffordableStateListenerSystems : Systems
	{
		public AffordableStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAffordableStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAffordableStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
