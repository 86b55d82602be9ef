/*
 * Runs the hearing check before clearing the noise flags. If the flags were cleared first, the
 * check's filter would reject every noise maker.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class NoiseFeature : Feature
    {
        public NoiseFeature(CoreContext coreContext)
        {
            Add(new CheckIfMakeNoiseIsHeardSystem(coreContext));
            Add(new ClearMakeNoiseSystem(coreContext));
            Add(new ClearHeardNoiseSystem(coreContext));
        }
    }
}
