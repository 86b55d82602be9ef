/*
 * Command-context component holding the CoreEntityId of the unit to focus. It carries no attribute
 * besides its context attribute.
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
    public class  FocusUnitCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId unitId;
    }
}
