/*
 * Command-context component carrying the SelectedLayerType to deselect. It addresses a layer
 * rather than one entity id.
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
    public class  DeselectSelectedLayerCommand : Entitas.IComponent
    {
        public  SelectedLayerType value;
    }
}
