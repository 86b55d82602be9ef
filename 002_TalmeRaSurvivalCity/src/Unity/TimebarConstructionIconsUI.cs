/*
 * Creates one timebar icon for each core entity that has a Construction component and updates the
 * set as constructions are added or removed. Icons are created without an object pool. After
 * setup, each icon's horizontal anchored position is reset to zero while its vertical position is
 * kept.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TimebarConstructionIconsUI : CoreEntityGroupStateView<TimebarConstructionIconUI>, IConstructionEventListener
    {
        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceConstructionEventListener(this);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Construction;
        }

        void IConstructionEventListener.ConstructionAddedOrRemoved(ICollection<CoreEntityId> newEntity)
        {
            ComponentAddedOrRemoved(newEntity);
        }

        protected override bool UseObjectPool => false;

        protected override void AdjustStateViewAfterSetup(TimebarConstructionIconUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            RectTransform transform = go.GetComponent<RectTransform>();
            transform.anchoredPosition = new Vector2(0, transform.anchoredPosition.y);
        }
    }
}
