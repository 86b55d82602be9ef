/*
 * Entitas command component holding a building template id and a System.Numerics placement
 * position.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using System.Numerics;
	using Entitas;

	[global::Command]
	public class StartBuildingPurchaseCommandComponent : IComponent
	{
		public TemplateId buildingTemplateId;
		public Vector2 position;
	}
}
