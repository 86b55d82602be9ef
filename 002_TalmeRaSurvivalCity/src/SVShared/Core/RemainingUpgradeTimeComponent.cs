/*
 * Core-context component holding the remaining time as a GameTime. It also carries
 * GenerateStateListener.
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
    public class  RemainingUpgradeTimeComponent : Entitas.IComponent
    {
        public  GameTime value;
    }
}
