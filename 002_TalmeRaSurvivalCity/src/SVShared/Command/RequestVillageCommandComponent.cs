/*
 * Command-context component naming the player, the village and the requested VillageType. All
 * three values arrive together in one component.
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
    public class  RequestVillageCommandComponent : Entitas.IComponent
    {
        public  PlayerId playerId;
        public  VillageId villageId;
        public  VillageType requestVillageType;
    }
}
