/*
 * Loads balance values for one night using the passed random, loader and meta objects, and returns
 * nothing.
 */
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface INightWaveBalanceValuesLoaderService
    {
        void LoadNightWaveBalanceValuesForSpecificNight(NightId nightId, IRandomNumberService randomNumberService, INightLoader nightLoader, MetaContext metaContext);
    }
}
