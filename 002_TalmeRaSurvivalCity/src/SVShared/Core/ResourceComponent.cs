/*
 * Core component holding a string path, with generated event and state listeners.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ResourceComponent : IComponent
    {
        public string path;
    }
}
