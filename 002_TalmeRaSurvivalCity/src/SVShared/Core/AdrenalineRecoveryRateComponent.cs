/*
 * Core-context component holding an int value, where the other adrenaline values are floats.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class  AdrenalineRecoveryRateComponent : Entitas.IComponent
    {
        public int value;
    }
}
