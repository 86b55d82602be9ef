/*
 * Meta component holding a WaveData value, with one entity per template id through the primary
 * index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class WaveDataBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public WaveData waveData;
    }
}
