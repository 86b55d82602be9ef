/*
 * Unique field-less Core flag for a win, with generated state and group event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    [GenerateGroupEventListener]
    public class WinComponent : IComponent
    {
    }
}
