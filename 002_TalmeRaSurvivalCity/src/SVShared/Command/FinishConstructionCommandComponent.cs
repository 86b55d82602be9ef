/*
 * Entitas command component holding a core entity id, a construction finish time and a rush flag.
 * It is tagged for listener generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class FinishConstructionCommandComponent : IComponent
	{
		public CoreEntityId entityId;
		public GameTime constructionFinishTime;
		public bool isRushBuilding;
	}
}
