/*
 * Forwards the bound map entity id to a MapVillagesUIBehaviourForUI, whose setter reruns its
 * village update. Cleanup resets that id to Empty.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MapStateViewToMapVillagesForUIView : MapStateView
    {
        public MapVillagesUIBehaviourForUI mapVillagesUiBehaviourForUI;

        #region implementation

        protected override void CleanUp()
        {
            mapVillagesUiBehaviourForUI.MapEntityId = MetaEntityId.Empty;
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            mapVillagesUiBehaviourForUI.MapEntityId = identifier;
        }

        #endregion
    }
}
