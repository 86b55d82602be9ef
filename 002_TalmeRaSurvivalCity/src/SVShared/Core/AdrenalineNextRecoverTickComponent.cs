/*
 * Core-context component holding a long value. It is the only adrenaline component here stored as
 * a long.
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
    public class  AdrenalineNextRecoverTickComponent : Entitas.IComponent
    {
        public long value;
    }
}
