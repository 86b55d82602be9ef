/*
 * Command-context component naming the ruin by BuildingId, together with the GameTime recorded for
 * its destruction. It is a plain data holder.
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
    public class  DestroyRuinCommand : Entitas.IComponent
    {
        public  BuildingId buildingId;
        public  GameTime destroyGameTime;
    }
}
