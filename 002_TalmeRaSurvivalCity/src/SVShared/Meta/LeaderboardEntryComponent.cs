/*
 * Meta component for one leaderboard row: player id, rank, score, country and city strings and a
 * date. The non-unique index on the leaderboard id gathers all rows that point to one leaderboard
 * entity.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class LeaderboardEntryComponent : IComponent {
        [EntityIndex]
        public MetaEntityId leaderboardEntityId;
        public MetaEntityId playerEntityId;
        public int rank;
        public int score;
        public String country;
        public String city;
        public DateTime date;
    }
}
