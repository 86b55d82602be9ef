/*
 * Bundles the CritDamage notify and initialize systems into one Systems group, notify first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CritDamageStateListenerSystems:Systems
	{
		public CritDamageStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			Add (new NotifyCritDamageStateListenerOnChangeSystem (coreContext, uiContext2));
			Add (new CallCritDamageStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
