/*
 * Debug group view for core entities matching CoreMatcher.LightArea, typed on
 * DebugLightAreaViewBehaviour. InitializeListener registers it for light-area add/remove events,
 * and each batch of entity ids goes unchanged to the inherited ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class DebugLightAreasView : CoreEntityGroupStateView<DebugLightAreaViewBehaviour>, ILightAreaEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.LightArea;
        }

        void ILightAreaEventListener.LightAreaAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddLightAreaEventListener(this);
        }
    }
}
