/*
 * Unique tutorial component holding locked rush building balance values; because it is unique, at
 * most one set exists in the tutorial context at any time.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.Action;
using System.Numerics;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique]
    public class TutorialLockRushBuildingBalanceValuesComponent : Entitas.IComponent
    {
        public RushBuildingBalanceValues value;
    }
}
#pragma warning restore CS1591
