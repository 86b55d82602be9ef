/*
 * Field-less Entitas component tagged ActionAttribute; its presence on an entity carries the
 * meaning.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelPurchaseMercenaryActionComponent : Entitas.IComponent
	{
		public CancelPurchaseMercenaryActionComponent()
		{}
	}
}
