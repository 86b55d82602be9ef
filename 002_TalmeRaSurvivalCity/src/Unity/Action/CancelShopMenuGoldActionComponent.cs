/*
 * Entitas component tagged ActionAttribute with no data, read only through its presence.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CancelShopMenuGoldActionComponent : Entitas.IComponent
	{
		public CancelShopMenuGoldActionComponent()
		{}
	}
}
