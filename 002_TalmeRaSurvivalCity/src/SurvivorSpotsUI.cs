/*
 * Keeps one SurvivorSpotUI per core entity matching SurvivorSpot, updating the set whenever the
 * survivor spot event reports added or removed ids.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    public class SurvivorSpotsUI : CoreEntityGroupStateView<SurvivorSpotUI>, ISurvivorSpotEventListener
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

        protected override void AdjustStateViewAfterSetup(SurvivorSpotUI go)
        {
            // World rotation is zeroed whatever the parent's rotation, unlike the local reset in
            // SurvivorSpotsRangeUI.
            go.transform.eulerAngles = Vector3.zero;
        }
    }
}
