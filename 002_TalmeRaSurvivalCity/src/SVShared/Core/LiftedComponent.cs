/*
 * Core-context component with no fields, used as a flag. It carries both GenerateStateListener and
 * GenerateEventListener.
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
    [GenerateStateListener]
    [GenerateEventListener]
    public class  LiftedComponent : Entitas.IComponent
    {

    }
}
