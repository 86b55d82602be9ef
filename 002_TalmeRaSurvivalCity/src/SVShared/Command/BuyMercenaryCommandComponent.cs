/*
 * Entitas command component naming a mercenary template id, tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class BuyMercenaryCommandComponent : IComponent
	{
		public TemplateId mercenaryTemplateId;
	}
}
