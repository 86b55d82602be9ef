/*
 * Pending milestone reward keyed by dayNumber through an EntityIndex, so all entities for one day
 * can be fetched, along with the owning PlayerId.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class PendingPlayerMilestoneRewardComponent : IComponent
    {
        [EntityIndex]
        public int dayNumber;
        public PlayerId playerId;
    }
}
