/*
 * Field-less Entitas component tagged ActionAttribute; adding it to an entity is all it conveys.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	public class FacebookDisconnectAccountSuccessActionComponent : Entitas.IComponent
	{
		public FacebookDisconnectAccountSuccessActionComponent()
		{}
	}
}
