/*
 * Core-context component holding a float value. It carries GenerateStateListener, as
 * AdrenalineCurrentComponent does.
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
    public class  AdrenalineMaxComponent : Entitas.IComponent
    {
        public float value;
    }
}
