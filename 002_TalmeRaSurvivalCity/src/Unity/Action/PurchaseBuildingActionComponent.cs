/*
 * Entitas component tagged ActionAttribute that holds one template id. Its Unique attribute lets
 * Entitas code generation give its context single-instance accessors.
 */
using System;
using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	[ActionAttribute]
	[Entitas.CodeGeneration.Attributes.Unique]
	public class PurchaseBuildingActionComponent : Entitas.IComponent
	{
		public SVShared.TemplateId templateId;	

		public PurchaseBuildingActionComponent()
		{}
	}
}
