/*
 * Core-context component holding the current float value. It also carries GenerateStateListener,
 * unlike the gain components.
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
    [GenerateStateListener]
    public class  AdrenalineCurrentComponent : Entitas.IComponent
    {
        public float value;
    }
}
