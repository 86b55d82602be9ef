/*
 * Bundles the locked-droppable-element-value change notifier with the system that updates each
 * newly added listener with the current flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LockedDroppableElementValueStateListenerSystems : Systems
	{
		public LockedDroppableElementValueStateListenerSystems(UIContext uIContext,UIContext uiContext2)
		{
			this.Add(new NotifyLockedDroppableElementValueStateListenerOnChangeSystem(uIContext, uiContext2));
			this.Add(new CallLockedDroppableElementValueStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}
}
