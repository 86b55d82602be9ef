/*
 * Command-context component naming a survivor, the SurvivorSpotId to move it to, and moveDelay, a
 * plain int with no unit stated.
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
    public class  MoveToSurvivorSpotCommand : Entitas.IComponent
    {
        public  SurvivorId survivorId;
        public  SurvivorSpotId spotId;
        public  int moveDelay;
    }
}
