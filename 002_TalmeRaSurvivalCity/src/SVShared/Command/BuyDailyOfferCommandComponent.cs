/*
 * Command-context component naming a daily offer by two plain ints, its slot index and its day. It
 * also carries the GenerateGroupEventListener attribute.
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
    public class  BuyDailyOfferCommandComponent : Entitas.IComponent
    {
        public  int slotIndex;
        public  int day;
    }
}
