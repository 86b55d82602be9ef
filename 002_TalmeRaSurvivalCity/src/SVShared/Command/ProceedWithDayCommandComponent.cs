/*
 * Command-context component holding a StartDayResponse in value. Unlike
 * StartDayResponseCommandComponent, it has no IResponseComponent setter.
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
    public class  ProceedWithDayCommandComponent : Entitas.IComponent
    {
        public  StartDayResponse value;
    }
}
