/*
 * Command-context component naming the entity to select by CoreEntityId. DeselectCommandComponent
 * uses the same id type.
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
    public class  SelectCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId targetId;
    }
}
