/*
 * Command-context component naming the survivor by SurvivorId, the building by BuildingId, and the
 * GameTime gathering starts. FinishGatherResourceCommandComponent uses a CoreEntityId instead.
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
    public class  StartGatherResourceCommandComponent : Entitas.IComponent
    {
        public  SurvivorId survivorId;
        public  BuildingId buildingId;
        public  GameTime startGatherGameTime;
    }
}
