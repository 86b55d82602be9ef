/*
 * Groups the two Ammo listener systems: one reports later ammo changes on core entities, and the
 * other sends the current amount to each newly added listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AmmoStateListenerSystems : Systems
	{
		public AmmoStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyAmmoStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAmmoStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
