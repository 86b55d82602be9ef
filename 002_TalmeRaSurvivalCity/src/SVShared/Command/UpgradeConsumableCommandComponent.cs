/*
 * Command-context component naming a ConsumableClass. It addresses a class of consumable rather
 * than a single slot.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Command
{
    [Command]
    [GenerateGroupEventListener]
    public class  UpgradeConsumableCommandComponent : Entitas.IComponent
    {
        public  ConsumableClass consumableClass;
    }
}
