/*
 * Gets wave data for a template, either from the meta context or from a wave text asset.
 */
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface INightLoader
    {
        WaveData GetWaveFromContextOrWaveTextAsset(MetaContext metaContext, TemplateId templateId);
    }
}
