/*
 * Entitas component tagged ActionAttribute that holds one UI entity id. The id stays at its
 * default until a caller sets it.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class ConfirmPurchaseMercenaryActionComponent : Entitas.IComponent
	{
		public TalmeRa.SurvivalCity.SVShared.UIEntityId mercenaryInfoUIEntityId;

		public ConfirmPurchaseMercenaryActionComponent()
		{}
	}
}
