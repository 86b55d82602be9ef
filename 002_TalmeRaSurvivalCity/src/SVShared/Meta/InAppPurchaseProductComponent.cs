/*
 * Tags a Meta-context entity with a string id; the primary index permits only one entity per id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	[Meta]
	[GenerateStateListener]
	public class InAppPurchaseProductComponent : IComponent
	{
		[PrimaryEntityIndexAttribute]
		public string id;
	}
}
