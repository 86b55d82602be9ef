/*
 * Holds an integer value for a pending player level reward; the EntityIndex on playerId finds all
 * such entities for one player.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    public class PendingPlayerLevelRewardComponent : IComponent
    {
        [EntityIndex]
        public PlayerId playerId;
        public int value;
    }
}
