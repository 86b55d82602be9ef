/*
 * Core-context component with no fields. It works as a flag: its presence on an entity is all it
 * says.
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
    public class  AdrenalineFullComponent : Entitas.IComponent
    {
    }
}
