/*
 * Listener pair: change passes spot id, view direction, view angle and a System.Numerics Vector2
 * offset; removal passes nothing.
 */
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSpotStateListener
    {
        void SurvivorSpotChanged(SurvivorSpotId newSpotId, float newViewDirection, float newViewAngle, Vector2 newViewOffset);
        void SurvivorSpotRemoved();
    }
}
