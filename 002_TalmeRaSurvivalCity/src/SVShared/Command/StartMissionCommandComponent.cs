/*
 * Command-context component naming the mission, two assigned survivors by SurvivorId, and the
 * start GameTime. It always carries exactly two survivor fields, since they are separate members
 * and not a collection.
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
    public class  StartMissionCommandComponent : Entitas.IComponent
    {
        public  MissionId missionId;
        public  SurvivorId firstAssignedSurvivor;
        public  SurvivorId secondAssignedSurvivor;
        public  GameTime startGameTime;
    }
}
