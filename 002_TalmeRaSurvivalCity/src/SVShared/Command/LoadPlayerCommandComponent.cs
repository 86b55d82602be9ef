/*
 * Command-context component naming the PlayerId to load. It carries no attribute besides its
 * context attribute.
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
    public class  LoadPlayerCommandComponent : Entitas.IComponent
    {
        public  PlayerId playerId;
    }
}
