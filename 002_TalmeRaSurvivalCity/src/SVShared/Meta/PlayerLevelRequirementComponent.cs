/*
 * Meta component holding a minimum and a maximum level as two plain integers.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class PlayerLevelRequirementComponent : IComponent {
        public int minLevel;
        public int maxLevel;
    }
}
