/*
 * Meta component whose NightId index groups many entities under one night id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class WaveOfNightComponent : IComponent {
        [EntityIndex]
        public NightId nightId;
    }
}
