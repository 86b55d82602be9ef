/*
 * Meta component of four village fields: day number, perished flag, main building level and an
 * integer last-won-night time.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class PublicVillageInfoComponent : IComponent {
        public int dayNumber;
        public bool isPerished;
        public int mainBuildingLevel;
        public int lastWonNightUtcSeconds;
    }
}
