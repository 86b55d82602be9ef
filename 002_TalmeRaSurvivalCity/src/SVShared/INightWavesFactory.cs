namespace TalmeRa.SurvivalCity.SVShared
{
    public interface INightWavesFactory
    {
        /// <summary>
        /// Creates the required complete NightWaveEntities + NightWaveUnitEntities (without being activated) for a
        /// specified NightId which is linked with a daytime from a village growth days.
        /// </summary>
        /// <param name="coreContext">CoreContext</param>
        /// <param name="metaContext">MetaContext</param>
        /// <param name="id">NightId responsible for the createable NightWaveEntities, NightWaveUnitEntities</param>
        CoreEntity[] CreateNightWaves(CoreContext coreContext, MetaContext metaContext, NightId id);
    }
}
