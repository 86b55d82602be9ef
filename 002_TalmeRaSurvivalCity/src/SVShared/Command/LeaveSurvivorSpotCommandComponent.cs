/*
 * Command-context component pairing a SurvivorId with the SurvivorSpotId it leaves.
 * MoveToSurvivorSpotCommand carries the same pair plus a delay.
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
    public class  LeaveSurvivorSpotCommandComponent : Entitas.IComponent
    {
        public SurvivorId survivorId;
        public SurvivorSpotId spotId;
    }
}
