/*
 * Command-context component holding a survivor's CoreEntityId. NewSurvivorIdCommandComponent
 * carries a SurvivorId instead.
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
    public class  NewSurvivorCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId survivorEntityId;
    }
}
