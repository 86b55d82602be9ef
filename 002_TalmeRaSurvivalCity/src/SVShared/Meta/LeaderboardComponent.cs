/*
 * Meta component describing a leaderboard by string id, config and date; the primary index on the
 * id allows one entity per id.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class LeaderboardComponent : IComponent {
        [PrimaryEntityIndex]
        public String id;
        public LeaderboardConfig leaderboardConfig;
        public DateTime date;
    }
}
