/*
 * Puts the JumpAttack change notifier and the system that tells a newly added listener whether its
 * target already has the flag into one group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class JumpAttackStateListenerSystems : Systems
	{
		public JumpAttackStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
		{
			Add(new NotifyJumpAttackStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallJumpAttackStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
