/*
 * Meta-context component mapping a template id, unique per entity through the primary index, to
 * virtual good, title and visualization string ids.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared
{
	[Meta]
	[GenerateStateListener]
	public class InAppPurchaseProductShopDataComponent : IComponent
	{
		[PrimaryEntityIndexAttribute]
		public TemplateId templateId;
		public string virtualGoodId;
		public string titleId;
		public string visualizationId;
	}
}
