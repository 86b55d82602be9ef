namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to upgrade to the consumable upgrade selected in the gear details.
	/// </summary>
	[ActionAttribute]
	public class UpgradeToSelectedGearDetailsUpgradeConsumableComponent : Entitas.IComponent
	{
	}
}
