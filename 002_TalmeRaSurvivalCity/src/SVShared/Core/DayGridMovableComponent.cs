/*
 * Core-context component with no fields, used as a flag. NightGridMovableComponent is its empty
 * counterpart.
 */
using Entitas;
using System.ComponentModel;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using System.Numerics;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class  DayGridMovableComponent : Entitas.IComponent
    {

    }
}
