/*
 * Command-context component naming the ConsumableSlotId to unequip. It identifies the slot rather
 * than the consumable itself.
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
    public class  UnequipConsumableFromSlotCommandComponent : Entitas.IComponent
    {
        public  ConsumableSlotId consumableSlotId;
    }
}
