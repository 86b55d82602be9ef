/*
 * Spot listener where additions arrive one id at a time, removals pass the ids still remaining,
 * and building selection is pushed through a write-only setter.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSpotsListener
    {
        void SurvivorSpotRemoved(IEnumerable<SurvivorSpotId> remainingSurvivorSpotIds);
        void SurvivorSpotAdded(SurvivorSpotId spotId);

        bool IsBuildingSelected { set; }
    }
}
