/*
 * Core-context component holding an upgrade's start and end GameTime, plus upgradeResource as a
 * string. It carries both GenerateEventListener and GenerateStateListener.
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
    [GenerateEventListener]
    [GenerateStateListener]
    public class  UpgradeComponent : Entitas.IComponent
    {
        public GameTime startUpgrade;
        public GameTime endUpgrade;
        public  string upgradeResource;
    }
}
