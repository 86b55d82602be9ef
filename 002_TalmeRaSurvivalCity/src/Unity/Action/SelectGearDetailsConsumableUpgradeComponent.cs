using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to select a consumable upgrade in the gear details.
	/// </summary>
	[ActionAttribute]
	public class SelectGearDetailsConsumableUpgradeComponent : Entitas.IComponent
	{
		public SVShared.TemplateId templateId;
	}
}
