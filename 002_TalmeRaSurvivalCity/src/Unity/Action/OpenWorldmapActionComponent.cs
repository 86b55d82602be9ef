/*
 * Action requesting that the world map open on the given map id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class OpenWorldmapActionComponent : Entitas.IComponent
    {
        public MapId mapId;
    }
}
