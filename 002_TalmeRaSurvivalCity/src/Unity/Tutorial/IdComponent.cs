/*
 * Holds the entity's TutorialEntityId, set through AddId or ReplaceId at index 4.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
	public class IdComponent : global::Entitas.IComponent
	{
		public SVShared.TutorialEntityId value;
	}
}
