/*
 * Command-context component holding an array of survivor TemplateIds. The whole set is passed in a
 * single component.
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
    [GenerateGroupEventListener]
    public class  SetStartSurvivorsAndRequestStatsCommandComponent : Entitas.IComponent
    {
        public TemplateId[] survivorTemplateIds;
    }
}
