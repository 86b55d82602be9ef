/*
 * Creates one timebar icon for each core entity with an active mission and updates the set as
 * missions are added or removed. Icons are created without an object pool. After setup, each
 * icon's horizontal anchored position is reset to zero while its vertical position is kept.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TimebarMissionIconsUI : CoreEntityGroupStateView<TimebarMissionIconUI>, IActiveMissionEventListener
    {
        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceActiveMissionEventListener(this);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.ActiveMission;
        }

        void IActiveMissionEventListener.ActiveMissionAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override bool UseObjectPool => false;

        protected override void AdjustStateViewAfterSetup(TimebarMissionIconUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            RectTransform transform = go.GetComponent<RectTransform>();
            transform.anchoredPosition = new Vector2(0, transform.anchoredPosition.y);
        }
    }
}
