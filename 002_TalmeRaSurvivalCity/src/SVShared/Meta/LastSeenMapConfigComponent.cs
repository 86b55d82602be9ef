/*
 * Meta component storing one MapConfig value; it has no index, so it is read from its entity
 * directly.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class LastSeenMapConfigComponent : IComponent {
        public MapConfig value;
    }
}
