/*
 * Command-context component naming the mission to finish and the GameTime attached to the request.
 * Its fields match CancelMissionCommandComponent.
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
    public class  FinishMissionCommandComponent : Entitas.IComponent
    {
        public  MissionId missionId;
        public  GameTime gameTime;
    }
}
