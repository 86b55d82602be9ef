/*
 * Action that switches the world map to the given map id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SwitchWorldmapActionComponent : Entitas.IComponent
    {
        public MapId mapId;
    }
}
