using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core 
{
    /// <summary>
    /// add this to an entity if it should follow a vector field while walking.
    /// </summary>
    [Core]
    public class FollowVectorFieldComponent : IComponent
    {
    }
}
