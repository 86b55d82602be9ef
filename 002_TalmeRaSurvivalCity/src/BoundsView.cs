using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Base for views that show a Bounds box, as the debug views draw it; subclasses push the value
    /// to what they drive.
    /// </summary>
    public abstract class BoundsView : View<Bounds> {}
}
