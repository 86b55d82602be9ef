/*
 * Bundles the next upgrade change notifier with the system that gives newly added listeners the
 * current upgrade.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NextUpgradeStateListenerSystems : Entitas.Systems
	{
		public NextUpgradeStateListenerSystems(CoreContext coreContext,UIContext uiContext2)
		{
			Add(new NotifyNextUpgradeStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallNextUpgradeStateListenerInitializeSystem(uiContext2, coreContext));
		}
	}
}
