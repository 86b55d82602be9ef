/*
 * Entitas command component holding an entity id and a target position, tagged for listener
 * generation. The position uses the System.Numerics Vector2 type.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    using Entitas;
    using Entitas.CodeGeneration.Attributes.SurvivalCity;
    using System.Numerics;

	[global::Command]
	[GenerateGroupEventListener]
	public class MoveEntityCommandComponent : IComponent
	{
        public CoreEntityId id;
        public Vector2 targetPosition;
	}
}
