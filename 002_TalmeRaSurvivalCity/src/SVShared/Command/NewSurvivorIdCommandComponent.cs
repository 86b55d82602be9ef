/*
 * Command-context component holding a SurvivorId. NewSurvivorCommandComponent carries a
 * CoreEntityId instead.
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
    public class  NewSurvivorIdCommandComponent : Entitas.IComponent
    {
        public  SurvivorId survivorId;
    }
}
