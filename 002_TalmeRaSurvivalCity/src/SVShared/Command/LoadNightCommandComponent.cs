/*
 * Command-context component naming the NightId to load. It also carries the
 * GenerateGroupEventListener attribute.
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
    public class  LoadNightCommandComponent : Entitas.IComponent
    {
        public  NightId nightId;
    }
}
