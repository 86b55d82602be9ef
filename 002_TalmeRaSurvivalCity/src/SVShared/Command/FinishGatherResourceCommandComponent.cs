/*
 * Command-context component naming the gathering entity by CoreEntityId and its finish GameTime.
 * It also holds the isRushBuilding bool sent with the request.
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
    public class  FinishGatherResourceCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId entityId;
        public  GameTime finishGatherGameTime;
        public  bool isRushBuilding;
    }
}
