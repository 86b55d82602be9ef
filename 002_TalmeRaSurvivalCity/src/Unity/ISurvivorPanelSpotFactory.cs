/*
 * Builds a UIEntity that pairs one survivor with one survivor panel spot.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Numerics;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface ISurvivorPanelSpotFactory
    {
        UIEntity Create(UIContext context, SurvivorId survivorId, SurvivorPanelSpotId survivorPanelSpotId);
    }
}
