/*
 * Command-context component naming a survivor entity by CoreEntityId. It carries no spot, so no
 * target position is given.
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
    public class  TryStationSurvivorAfterMissionCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId survivorEntityId;
    }
}
