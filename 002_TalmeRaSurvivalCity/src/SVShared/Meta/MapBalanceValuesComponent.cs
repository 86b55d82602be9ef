/*
 * Unique Meta map settings: a day number, a seconds count, reward id strings and players per map.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class MapBalanceValuesComponent : IComponent
    {
        public int joinMapOnDayNumber;
        public int secondsAfterPerishedVillageVictory;
        /// <summary>
        /// Reference array, null until assigned.
        /// </summary>
        public string[] rewardIds;
        public int playerCountPerMap;
    }
}
