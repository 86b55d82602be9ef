using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show a Shape2D, such as a range or a collider; subclasses push the value
    /// to what they drive.
    /// </summary>
    public abstract class Shape2DView : View<Shape2D> {}

    /// <summary>
    /// The views that show one Shape2D together.
    /// </summary>
    [System.Serializable]
    public class Shape2DViews : Views<Shape2DView, Shape2D>
    { }
}
