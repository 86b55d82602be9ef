/*
 * Serializable map from template id to wave data. Lookups depend on the equality and hashing of
 * TemplateId.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System.Collections.Generic;

	[System.Serializable]
    public class WavesBalanceValues
    {
		public Dictionary<TemplateId, WaveData> waves = new Dictionary<TemplateId, WaveData>();
	}
}
