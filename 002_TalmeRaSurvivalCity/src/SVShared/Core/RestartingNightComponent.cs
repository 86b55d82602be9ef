using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Reactive component added to the Game entity. This marks the state as need for refresh due to restarting the night. 
    /// </summary>
    [Core]
    [Unique]
    public class RestartingNightComponent : IComponent
    {
    }
}
