/*
 * Meta component holding an array of loot id strings; the array is a reference that stays null
 * until assigned.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class MapRewardsComponent : IComponent {
        public String[] rewardLootIds;
    }
}
