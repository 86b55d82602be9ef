/*
 * Command-context component naming the mission to cancel by MissionId, together with the GameTime
 * sent along with the cancel request.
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
    public class  CancelMissionCommandComponent : Entitas.IComponent
    {
        public  MissionId missionId;
        public  GameTime gameTime;
    }
}
