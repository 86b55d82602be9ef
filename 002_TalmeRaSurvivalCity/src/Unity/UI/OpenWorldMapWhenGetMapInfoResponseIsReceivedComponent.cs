/*
 * Unique UI component holding the map id to open in the world map once a map info response
 * arrives.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [UI, Unique]
    public class OpenWorldMapWhenGetMapInfoResponseIsReceivedComponent : Entitas.IComponent
    {
        public MapId mapId;
    }
}
#pragma warning restore CS1591
