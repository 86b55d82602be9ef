using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has this component will make noise that can be heard by other entities with the <see cref="CanHearNoiseComponent"/>. The areas of the noise
    /// can be customized with the use of the <see cref="MakeNoiseShapeComponent"/>
    /// </summary>
    [Core]
    public class MakeNoiseComponent : IComponent
    {
    }
}
