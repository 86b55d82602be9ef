using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GoToWorldmapUIBehaviour : MapView
    {
        public void OnClick()
        {
            // RawValue is taken as a meta entity id. Nothing is sent unless that entity exists and
            // has a map id.
            MetaEntity mapEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(this.RawValue);
            if (mapEntity != null && mapEntity.hasMapId)
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddOpenWorldmapAction(mapEntity.mapId.mapId);
            }
            // Without a map, the player joins one once the join day is reached; the answer
            // creates the map.
            else if (new MapService().NeedsToJoinMap(UnityContexts.SharedInstance.Contexts.core, UnityContexts.SharedInstance.Contexts.meta))
            {
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().isJoinMapCommand = true;
            }
        }
    }
}
