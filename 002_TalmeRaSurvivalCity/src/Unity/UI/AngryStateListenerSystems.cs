/*
 * Groups the two Angry listener systems: one reports later flag changes on core entities, and the
 * other sends the current flag to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AngryStateListenerSystems : Systems
	{
		public AngryStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAngryStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAngryStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
