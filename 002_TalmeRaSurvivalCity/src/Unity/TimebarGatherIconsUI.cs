/*
 * Creates one timebar icon for each core entity being gathered and updates the set as gathering is
 * added or removed. Icons are created without an object pool. After setup, each icon's horizontal
 * anchored position is reset to zero while its vertical position is kept.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TimebarGatherIconsUI : CoreEntityGroupStateView<TimebarGatherIconUI>, IBeingGatheredEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.BeingGathered;
        }

        void IBeingGatheredEventListener.BeingGatheredAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceBeingGatheredEventListener(this);
        }

        protected override bool UseObjectPool => false;

        protected override void AdjustStateViewAfterSetup(TimebarGatherIconUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            RectTransform transform = go.GetComponent<RectTransform>();
            transform.anchoredPosition = new Vector2(0f, transform.anchoredPosition.y);
        }
    }
}
