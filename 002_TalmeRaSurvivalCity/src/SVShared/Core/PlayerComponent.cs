/*
 * Unique Core component holding the player's PlayerId; the PrimaryEntityIndex also lets code look
 * up the entity by that id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class PlayerComponent : IComponent
    {
        [PrimaryEntityIndex]
        public PlayerId playerId;
    }
}
