/*
 * Puts the InputCollider change notifier and the system that sends a newly added listener its
 * target's current collider into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InputColliderStateListenerSystems : Systems
	{
		public InputColliderStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyInputColliderStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallInputColliderStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
