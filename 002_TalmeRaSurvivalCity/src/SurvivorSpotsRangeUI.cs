/*
 * Keeps one SurvivorSpotRangeUI per core entity matching SurvivorSpot. The survivor spot event
 * listener forwards added or removed ids to ComponentAddedOrRemoved, and each new view has its
 * local rotation zeroed after setup.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class SurvivorSpotsRangeUI : CoreEntityGroupStateView<SurvivorSpotRangeUI>, ISurvivorSpotEventListener
    {
        protected override Entitas.IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.SurvivorSpot;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceSurvivorSpotEventListener(this);
        }

        void ISurvivorSpotEventListener.SurvivorSpotAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void AdjustStateViewAfterSetup(SurvivorSpotRangeUI go)
        {
            // Zeroing the local rotation makes each range view take its parent's rotation.
            go.transform.localEulerAngles = Vector3.zero;
        }
    }
}
