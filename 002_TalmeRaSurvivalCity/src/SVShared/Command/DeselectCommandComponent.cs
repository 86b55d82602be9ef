/*
 * Command-context component naming one CoreEntityId to deselect. DeselectSelectedLayerCommand
 * addresses a whole layer instead.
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
    public class  DeselectCommandComponent : Entitas.IComponent
    {
        public  CoreEntityId entityId;
    }
}
