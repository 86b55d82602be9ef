/*
 * Groups the two AtInvalidDropPosition listener systems: one reports later flag changes on core
 * entities, and the other sends the current flag to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AtInvalidDropPositionStateListenerSystems : Systems
	{
		public AtInvalidDropPositionStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAtInvalidDropPositionStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAtInvalidDropPositionStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
