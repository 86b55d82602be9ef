/*
 * Command-context component pairing a SurvivorId with a bool. The same component sets the survivor
 * either available or unavailable for the night.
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
    public class  SetAvailabilityOfSurvivorForNightCommandComponent : Entitas.IComponent
    {
        public  SurvivorId survivorId;
        public  bool isAvailableForNight;
    }
}
