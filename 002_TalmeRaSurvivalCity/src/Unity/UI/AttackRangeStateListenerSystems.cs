using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Groups change notification and initial push for attack range state.
	/// </summary>
	public class AttackRangeStateListenerSystems : Systems
	{
		public AttackRangeStateListenerSystems (CoreContext coreContext, UIContext uiContext2)
		{
			// The reactive system is added ahead of the initialize system.
			Add (new NotifyAttackRangeStateListenerOnChangeSystem (coreContext, uiContext2));

			Add (new CallAttackRangeStateListenerInitializeSystem (uiContext2, coreContext));
		}
	}
}
