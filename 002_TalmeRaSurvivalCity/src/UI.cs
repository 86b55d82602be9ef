/*
 * UI element with visibility and position. The survivor spot variant adds an integer spot id.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public interface IUI
    {
        bool IsShown { get; set; }

        Vector2 Position { get; set; }
    }

    public interface ISurvivorSpotUI : IUI
    {
        int SurvivorSpotId { get; set; }
    }
}
