/*
 * Command-context component with no fields. It carries GenerateEventListener rather than the
 * GenerateGroupEventListener used by most other commands here.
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
    [GenerateEventListener]
    public class  StartMorningCommandComponent : Entitas.IComponent
    {

    }
}
