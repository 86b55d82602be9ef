/*
 * Entitas component tagged ActionAttribute with no data; systems react to its presence alone.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class CloseShopMenuActionComponent : Entitas.IComponent
	{
		public CloseShopMenuActionComponent()
		{}
	}
}
