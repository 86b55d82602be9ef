/*
 * Keeps one LightRangeUI per core entity that has a light area, passing the light area's add and
 * remove events to ComponentAddedOrRemoved.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity
{
    public class LightRangesUI : CoreEntityGroupStateView<LightRangeUI>, ILightAreaEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.LightArea;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceLightAreaEventListener(this);
        }

        void ILightAreaEventListener.LightAreaAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }

        protected override void AdjustStateViewAfterSetup(LightRangeUI go)
        {
            // Zeroes the local rotation, so the view keeps only the rotation inherited from its
            // parent.
            go.transform.localEulerAngles = UnityEngine.Vector3.zero;
        }
    }
}
