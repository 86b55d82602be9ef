/*
 * Meta component holding a single DateTime on an entity, without any index.
 */
using System;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class LeaderboardUpdateDateComponent : IComponent {
        public DateTime date;
    }
}
