/*
 * Command-context component holding the survivor to destroy. It identifies the survivor by
 * SurvivorId, not by CoreEntityId.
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
    public class  DestroySurvivorCommandComponent : Entitas.IComponent
    {
        public  SurvivorId value;
    }
}
