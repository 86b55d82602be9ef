using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to buy a gold package.
	/// </summary>
	[ActionAttribute]
	public class BuyGoldPackageActionComponent : Entitas.IComponent
	{
		public SVShared.TemplateId templateId;
	}
}
