using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has this component is capable of knowing whether it has heard noise before.
    /// As long as noise is being made within range of this unit the component will not be removed and
    /// the unit will be keep going for a pathfinding pass when it can move. 
    /// </summary>
    [Core]
    public class HeardNoiseComponent : IComponent
    {
    }
}
