/*
 * Entitas component tagged ActionAttribute that holds one template id, left at its default until
 * set.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class BuyShopLootCaseActionComponent : Entitas.IComponent
	{
		public SVShared.TemplateId templateId;	

		public BuyShopLootCaseActionComponent()
		{}
	}
}
